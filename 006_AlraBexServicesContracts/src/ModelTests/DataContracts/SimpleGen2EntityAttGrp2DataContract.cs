using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityAttGrp2DataContract: the hand-written part; members come from <see cref="SimpleGen2EntityAttGrp2DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityAttGrp2DataContract : SimpleGen2EntityAttGrp2DataContractGenerated
	{
	}
}
