using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HusbandDataContract: the hand-written part; members come from <see cref="HusbandDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HusbandDataContract : HusbandDataContractGenerated
	{
	}
}
