using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// JoinEntityDataContract: the hand-written part; members come from <see cref="JoinEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class JoinEntityDataContract : JoinEntityDataContractGenerated
	{
	}
}
