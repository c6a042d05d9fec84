using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// GrandChildListEntityUpdateDataContract: the hand-written part; members come from <see cref="GrandChildListEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class GrandChildListEntityUpdateDataContract : GrandChildListEntityUpdateDataContractGenerated
	{
	}
}
