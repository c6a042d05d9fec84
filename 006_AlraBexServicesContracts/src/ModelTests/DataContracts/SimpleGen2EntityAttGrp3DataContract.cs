using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityAttGrp3DataContract: the hand-written part; members come from <see cref="SimpleGen2EntityAttGrp3DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityAttGrp3DataContract : SimpleGen2EntityAttGrp3DataContractGenerated
	{
	}
}
