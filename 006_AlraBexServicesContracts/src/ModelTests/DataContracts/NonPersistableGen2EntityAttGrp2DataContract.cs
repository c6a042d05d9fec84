using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableGen2EntityAttGrp2DataContract: the hand-written part; members come from <see cref="NonPersistableGen2EntityAttGrp2DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableGen2EntityAttGrp2DataContract : NonPersistableGen2EntityAttGrp2DataContractGenerated
	{
	}
}
