using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HierarchicalEntityDataContract: the hand-written part; members come from <see cref="HierarchicalEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HierarchicalEntityDataContract : HierarchicalEntityDataContractGenerated
	{
	}
}
