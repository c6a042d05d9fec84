using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregatedEntityIdAndNameDataContract: the hand-written part; members come from <see cref="AggregatedEntityIdAndNameDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregatedEntityIdAndNameDataContract : AggregatedEntityIdAndNameDataContractGenerated
	{
	}
}
