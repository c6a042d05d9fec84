using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregatedEntityDataContract: the hand-written part; members come from <see cref="AggregatedEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregatedEntityDataContract : AggregatedEntityDataContractGenerated
	{
	}
}
