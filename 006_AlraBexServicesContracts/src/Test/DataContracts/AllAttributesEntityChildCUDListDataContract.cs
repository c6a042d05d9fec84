using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityChildCUDListDataContract: the hand-written part; members come from <see cref="AllAttributesEntityChildCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityChildCUDListDataContract : AllAttributesEntityChildCUDListDataContractGenerated
	{
	}
}
