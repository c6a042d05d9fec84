using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableGen2EntityAttGrp1DataContract: the hand-written part; members come from <see cref="NonPersistableGen2EntityAttGrp1DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableGen2EntityAttGrp1DataContract : NonPersistableGen2EntityAttGrp1DataContractGenerated
	{
	}
}
