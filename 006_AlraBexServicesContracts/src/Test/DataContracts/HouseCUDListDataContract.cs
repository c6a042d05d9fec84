using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HouseCUDListDataContract: the hand-written part; members come from <see cref="HouseCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HouseCUDListDataContract : HouseCUDListDataContractGenerated
	{
	}
}
