using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregationAttributesEntityCreateDataContract: the hand-written part; members come from <see cref="AggregationAttributesEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregationAttributesEntityCreateDataContract : AggregationAttributesEntityCreateDataContractGenerated
	{
	}
}
