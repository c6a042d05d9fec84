using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HierarchicalEntityCUDListDataContract: the hand-written part; members come from <see cref="HierarchicalEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HierarchicalEntityCUDListDataContract : HierarchicalEntityCUDListDataContractGenerated
	{
	}
}
