using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// AllAttributesEntityMultipleChildCUDListDataContract: the hand-written part; members come from <see cref="AllAttributesEntityMultipleChildCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AllAttributesEntityMultipleChildCUDListDataContract : AllAttributesEntityMultipleChildCUDListDataContractGenerated
	{
	}
}
