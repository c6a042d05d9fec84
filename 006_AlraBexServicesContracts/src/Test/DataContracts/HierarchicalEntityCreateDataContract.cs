using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HierarchicalEntityCreateDataContract: the hand-written part; members come from <see cref="HierarchicalEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HierarchicalEntityCreateDataContract : HierarchicalEntityCreateDataContractGenerated
	{
	}
}
