using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableEntityAttGrp1DataContract: the hand-written part; members come from <see cref="NonPersistableEntityAttGrp1DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableEntityAttGrp1DataContract : NonPersistableEntityAttGrp1DataContractGenerated
	{
	}
}
