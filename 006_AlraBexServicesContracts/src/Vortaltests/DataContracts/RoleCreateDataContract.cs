using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// RoleCreateDataContract: the hand-written part; members come from <see cref="RoleCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RoleCreateDataContract : RoleCreateDataContractGenerated
	{
	}
}
