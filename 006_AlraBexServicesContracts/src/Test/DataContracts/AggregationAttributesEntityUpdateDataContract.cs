using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregationAttributesEntityUpdateDataContract: the hand-written part; members come from <see cref="AggregationAttributesEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregationAttributesEntityUpdateDataContract : AggregationAttributesEntityUpdateDataContractGenerated
	{
	}
}
