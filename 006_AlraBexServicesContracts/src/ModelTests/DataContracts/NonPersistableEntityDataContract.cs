using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableEntityDataContract: the hand-written part; members come from <see cref="NonPersistableEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableEntityDataContract : NonPersistableEntityDataContractGenerated
	{
	}
}
