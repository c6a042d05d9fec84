using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// NonPersistedAttributesEntityCreateDataContract: the hand-written part; members come from <see cref="NonPersistedAttributesEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistedAttributesEntityCreateDataContract : NonPersistedAttributesEntityCreateDataContractGenerated
	{
	}
}
