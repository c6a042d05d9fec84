using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableEntityAttGrp2DataContract: the hand-written part; members come from <see cref="NonPersistableEntityAttGrp2DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableEntityAttGrp2DataContract : NonPersistableEntityAttGrp2DataContractGenerated
	{
	}
}
