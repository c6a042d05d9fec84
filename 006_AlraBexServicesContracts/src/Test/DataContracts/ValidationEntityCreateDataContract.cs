using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ValidationEntityCreateDataContract: the hand-written part; members come from <see cref="ValidationEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ValidationEntityCreateDataContract : ValidationEntityCreateDataContractGenerated
	{
	}
}
