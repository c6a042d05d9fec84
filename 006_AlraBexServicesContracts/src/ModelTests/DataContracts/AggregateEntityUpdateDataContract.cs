using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// AggregateEntityUpdateDataContract: the hand-written part; members come from <see cref="AggregateEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregateEntityUpdateDataContract : AggregateEntityUpdateDataContractGenerated
	{
	}
}
