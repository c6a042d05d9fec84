using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HouseUpdateDataContract: the hand-written part; members come from <see cref="HouseUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HouseUpdateDataContract : HouseUpdateDataContractGenerated
	{
	}
}
