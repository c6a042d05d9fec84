using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregationAttributesEntityCUDListDataContract: the hand-written part; members come from <see cref="AggregationAttributesEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregationAttributesEntityCUDListDataContract : AggregationAttributesEntityCUDListDataContractGenerated
	{
	}
}
