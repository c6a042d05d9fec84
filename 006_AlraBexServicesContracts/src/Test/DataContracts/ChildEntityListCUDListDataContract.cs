using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ChildEntityListCUDListDataContract: the hand-written part; members come from <see cref="ChildEntityListCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ChildEntityListCUDListDataContract : ChildEntityListCUDListDataContractGenerated
	{
	}
}
