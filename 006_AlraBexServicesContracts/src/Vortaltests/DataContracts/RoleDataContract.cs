using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// RoleDataContract: the hand-written part; members come from <see cref="RoleDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RoleDataContract : RoleDataContractGenerated
	{
	}
}
