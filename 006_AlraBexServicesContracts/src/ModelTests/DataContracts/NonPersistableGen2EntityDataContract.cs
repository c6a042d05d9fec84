using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableGen2EntityDataContract: the hand-written part; members come from <see cref="NonPersistableGen2EntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableGen2EntityDataContract : NonPersistableGen2EntityDataContractGenerated
	{
	}
}
