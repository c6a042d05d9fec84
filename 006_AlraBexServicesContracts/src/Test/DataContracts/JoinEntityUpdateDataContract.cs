using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// JoinEntityUpdateDataContract: the hand-written part; members come from <see cref="JoinEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class JoinEntityUpdateDataContract : JoinEntityUpdateDataContractGenerated
	{
	}
}
