using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregationEntityDataContract: the hand-written part; members come from <see cref="AggregationEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregationEntityDataContract : AggregationEntityDataContractGenerated
	{
	}
}
