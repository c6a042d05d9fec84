using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HierarchicalEntityUpdateDataContract: the hand-written part; members come from <see cref="HierarchicalEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HierarchicalEntityUpdateDataContract : HierarchicalEntityUpdateDataContractGenerated
	{
	}
}
