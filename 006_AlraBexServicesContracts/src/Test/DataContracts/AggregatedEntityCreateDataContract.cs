using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AggregatedEntityCreateDataContract: the hand-written part; members come from <see cref="AggregatedEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregatedEntityCreateDataContract : AggregatedEntityCreateDataContractGenerated
	{
	}
}
