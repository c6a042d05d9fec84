using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// AggregateEntityCUDListDataContract: the hand-written part; members come from <see cref="AggregateEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AggregateEntityCUDListDataContract : AggregateEntityCUDListDataContractGenerated
	{
	}
}
