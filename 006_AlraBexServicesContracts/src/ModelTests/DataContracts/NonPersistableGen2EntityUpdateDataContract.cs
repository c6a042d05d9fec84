using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableGen2EntityUpdateDataContract: the hand-written part; members come from <see cref="NonPersistableGen2EntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableGen2EntityUpdateDataContract : NonPersistableGen2EntityUpdateDataContractGenerated
	{
	}
}
