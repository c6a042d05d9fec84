using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// AggregateEntityDataContract: the hand-written part; members come from <see cref="AggregateEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregateEntityDataContract : AggregateEntityDataContractGenerated
	{
	}
}
