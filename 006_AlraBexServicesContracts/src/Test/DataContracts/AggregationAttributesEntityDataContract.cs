using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregationAttributesEntityDataContract: the hand-written part; members come from <see cref="AggregationAttributesEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregationAttributesEntityDataContract : AggregationAttributesEntityDataContractGenerated
	{
	}
}
