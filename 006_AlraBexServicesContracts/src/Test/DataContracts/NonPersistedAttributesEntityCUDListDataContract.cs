using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// NonPersistedAttributesEntityCUDListDataContract: the hand-written part; members come from <see cref="NonPersistedAttributesEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistedAttributesEntityCUDListDataContract : NonPersistedAttributesEntityCUDListDataContractGenerated
	{
	}
}
