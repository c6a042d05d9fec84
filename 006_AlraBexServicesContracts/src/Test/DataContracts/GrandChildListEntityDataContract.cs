using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// GrandChildListEntityDataContract: the hand-written part; members come from <see cref="GrandChildListEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class GrandChildListEntityDataContract : GrandChildListEntityDataContractGenerated
	{
	}
}
