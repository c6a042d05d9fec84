using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// NonPersistedAttributesEntityDataContract: the hand-written part; members come from <see cref="NonPersistedAttributesEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistedAttributesEntityDataContract : NonPersistedAttributesEntityDataContractGenerated
	{
	}
}
