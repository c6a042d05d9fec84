using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// CompositeEntityCreateDataContract: the hand-written part; members come from <see cref="CompositeEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositeEntityCreateDataContract : CompositeEntityCreateDataContractGenerated
	{
	}
}
