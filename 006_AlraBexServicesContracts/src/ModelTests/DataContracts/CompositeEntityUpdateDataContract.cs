using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// CompositeEntityUpdateDataContract: the hand-written part; members come from <see cref="CompositeEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CompositeEntityUpdateDataContract : CompositeEntityUpdateDataContractGenerated
	{
	}
}
