using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// JoinEntityCUDListDataContract: the hand-written part; members come from <see cref="JoinEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class JoinEntityCUDListDataContract : JoinEntityCUDListDataContractGenerated
	{
	}
}
