using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// NonPersistedAttributesEntityUpdateDataContract: the hand-written part; members come from <see cref="NonPersistedAttributesEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistedAttributesEntityUpdateDataContract : NonPersistedAttributesEntityUpdateDataContractGenerated
	{
	}
}
