using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// CompositeEntityDataContract: the hand-written part; members come from <see cref="CompositeEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositeEntityDataContract : CompositeEntityDataContractGenerated
	{
	}
}
