using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ChildEntityListCreateDataContract: the hand-written part; members come from <see cref="ChildEntityListCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ChildEntityListCreateDataContract : ChildEntityListCreateDataContractGenerated
	{
	}
}
