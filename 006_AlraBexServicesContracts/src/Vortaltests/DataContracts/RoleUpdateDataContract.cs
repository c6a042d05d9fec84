using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// RoleUpdateDataContract: the hand-written part; members come from <see cref="RoleUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RoleUpdateDataContract : RoleUpdateDataContractGenerated
	{
	}
}
