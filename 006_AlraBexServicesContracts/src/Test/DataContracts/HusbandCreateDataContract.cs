using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HusbandCreateDataContract: the hand-written part; members come from <see cref="HusbandCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HusbandCreateDataContract : HusbandCreateDataContractGenerated
	{
	}
}
