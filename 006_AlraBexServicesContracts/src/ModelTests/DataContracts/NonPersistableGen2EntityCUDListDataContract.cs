using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableGen2EntityCUDListDataContract: the hand-written part; members come from <see cref="NonPersistableGen2EntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableGen2EntityCUDListDataContract : NonPersistableGen2EntityCUDListDataContractGenerated
	{
	}
}
