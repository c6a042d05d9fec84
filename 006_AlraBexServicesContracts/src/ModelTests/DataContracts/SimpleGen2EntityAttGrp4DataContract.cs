using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// SimpleGen2EntityAttGrp4DataContract: the hand-written part; members come from <see cref="SimpleGen2EntityAttGrp4DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class SimpleGen2EntityAttGrp4DataContract : SimpleGen2EntityAttGrp4DataContractGenerated
	{
	}
}
