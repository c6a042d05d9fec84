using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HouseDataContract: the hand-written part; members come from <see cref="HouseDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HouseDataContract : HouseDataContractGenerated
	{
	}
}
