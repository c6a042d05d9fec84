using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ValidationEntityDataContract: the hand-written part; members come from <see cref="ValidationEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ValidationEntityDataContract : ValidationEntityDataContractGenerated
	{
	}
}
