using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ChildEntityDataContract: the hand-written part; members come from <see cref="ChildEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ChildEntityDataContract : ChildEntityDataContractGenerated
	{
	}
}
