using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// GrandChildEntityDataContract: the hand-written part; members come from <see cref="GrandChildEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class GrandChildEntityDataContract : GrandChildEntityDataContractGenerated
	{
	}
}
