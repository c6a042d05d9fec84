using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableEntityUpdateDataContract: the hand-written part; members come from <see cref="NonPersistableEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableEntityUpdateDataContract : NonPersistableEntityUpdateDataContractGenerated
	{
	}
}
