using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleEntityCreateDataContract: the hand-written part; members come from <see cref="SimpleEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleEntityCreateDataContract : SimpleEntityCreateDataContractGenerated
	{
	}
}
