using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// RoleCUDListDataContract: the hand-written part; members come from <see cref="RoleCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class RoleCUDListDataContract : RoleCUDListDataContractGenerated
	{
	}
}
