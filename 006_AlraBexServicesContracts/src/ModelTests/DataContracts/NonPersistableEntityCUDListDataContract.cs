using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableEntityCUDListDataContract: the hand-written part; members come from <see cref="NonPersistableEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableEntityCUDListDataContract : NonPersistableEntityCUDListDataContractGenerated
	{
	}
}
