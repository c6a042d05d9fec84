using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// GrandChildEntityUpdateDataContract: the hand-written part; members come from <see cref="GrandChildEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class GrandChildEntityUpdateDataContract : GrandChildEntityUpdateDataContractGenerated
	{
	}
}
