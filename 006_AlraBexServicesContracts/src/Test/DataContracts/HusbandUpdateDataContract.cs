using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HusbandUpdateDataContract: the hand-written part; members come from <see cref="HusbandUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HusbandUpdateDataContract : HusbandUpdateDataContractGenerated
	{
	}
}
