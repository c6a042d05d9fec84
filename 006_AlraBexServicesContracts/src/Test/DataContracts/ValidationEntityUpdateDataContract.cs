using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ValidationEntityUpdateDataContract: the hand-written part; members come from <see cref="ValidationEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ValidationEntityUpdateDataContract : ValidationEntityUpdateDataContractGenerated
	{
	}
}
