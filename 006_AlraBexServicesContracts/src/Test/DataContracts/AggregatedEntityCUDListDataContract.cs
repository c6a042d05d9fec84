using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregatedEntityCUDListDataContract: the hand-written part; members come from <see cref="AggregatedEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregatedEntityCUDListDataContract : AggregatedEntityCUDListDataContractGenerated
	{
	}
}
