using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregationEntityCreateDataContract: the hand-written part; members come from <see cref="AggregationEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregationEntityCreateDataContract : AggregationEntityCreateDataContractGenerated
	{
	}
}
