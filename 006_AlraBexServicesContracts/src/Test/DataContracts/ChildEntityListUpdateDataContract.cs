using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ChildEntityListUpdateDataContract: the hand-written part; members come from <see cref="ChildEntityListUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ChildEntityListUpdateDataContract : ChildEntityListUpdateDataContractGenerated
	{
	}
}
