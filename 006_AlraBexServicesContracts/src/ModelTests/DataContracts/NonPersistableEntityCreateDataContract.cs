using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableEntityCreateDataContract: the hand-written part; members come from <see cref="NonPersistableEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableEntityCreateDataContract : NonPersistableEntityCreateDataContractGenerated
	{
	}
}
