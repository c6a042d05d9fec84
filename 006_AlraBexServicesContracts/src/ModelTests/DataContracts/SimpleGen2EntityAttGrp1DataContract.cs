using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityAttGrp1DataContract: the hand-written part; members come from <see cref="SimpleGen2EntityAttGrp1DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityAttGrp1DataContract : SimpleGen2EntityAttGrp1DataContractGenerated
	{
	}
}
