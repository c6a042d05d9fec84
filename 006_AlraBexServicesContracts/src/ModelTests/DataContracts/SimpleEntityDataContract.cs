using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleEntityDataContract: the hand-written part; members come from <see cref="SimpleEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleEntityDataContract : SimpleEntityDataContractGenerated
	{
	}
}
