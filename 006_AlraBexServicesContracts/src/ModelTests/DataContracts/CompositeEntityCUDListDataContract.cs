using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// CompositeEntityCUDListDataContract: the hand-written part; members come from <see cref="CompositeEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositeEntityCUDListDataContract : CompositeEntityCUDListDataContractGenerated
	{
	}
}
