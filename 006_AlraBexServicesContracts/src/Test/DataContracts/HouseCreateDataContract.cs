using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HouseCreateDataContract: the hand-written part; members come from <see cref="HouseCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HouseCreateDataContract : HouseCreateDataContractGenerated
	{
	}
}
