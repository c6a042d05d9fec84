using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// JoinEntityCreateDataContract: the hand-written part; members come from <see cref="JoinEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class JoinEntityCreateDataContract : JoinEntityCreateDataContractGenerated
	{
	}
}
