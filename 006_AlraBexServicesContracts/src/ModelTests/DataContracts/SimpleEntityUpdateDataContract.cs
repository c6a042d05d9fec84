using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleEntityUpdateDataContract: the hand-written part; members come from <see cref="SimpleEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleEntityUpdateDataContract : SimpleEntityUpdateDataContractGenerated
	{
	}
}
