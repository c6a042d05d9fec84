using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// AggregateEntityCreateDataContract: the hand-written part; members come from <see cref="AggregateEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregateEntityCreateDataContract : AggregateEntityCreateDataContractGenerated
	{
	}
}
