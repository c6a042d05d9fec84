using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregationEntityCUDListDataContract: the hand-written part; members come from <see cref="AggregationEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregationEntityCUDListDataContract : AggregationEntityCUDListDataContractGenerated
	{
	}
}
