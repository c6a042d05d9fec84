using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregatedEntityUpdateDataContract: the hand-written part; members come from <see cref="AggregatedEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregatedEntityUpdateDataContract : AggregatedEntityUpdateDataContractGenerated
	{
	}
}
