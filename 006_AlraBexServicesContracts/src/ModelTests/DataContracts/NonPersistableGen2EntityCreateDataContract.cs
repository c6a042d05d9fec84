using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// NonPersistableGen2EntityCreateDataContract: the hand-written part; members come from <see cref="NonPersistableGen2EntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistableGen2EntityCreateDataContract : NonPersistableGen2EntityCreateDataContractGenerated
	{
	}
}
