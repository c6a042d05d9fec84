using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityCUDListDataContract: the hand-written part; members come from <see cref="AllAttributesEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityCUDListDataContract : AllAttributesEntityCUDListDataContractGenerated
	{
	}
}
