using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ChildEntityListDataContract: the hand-written part; members come from <see cref="ChildEntityListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ChildEntityListDataContract : ChildEntityListDataContractGenerated
	{
	}
}
