using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregationEntityUpdateDataContract: the hand-written part; members come from <see cref="AggregationEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregationEntityUpdateDataContract : AggregationEntityUpdateDataContractGenerated
	{
	}
}
