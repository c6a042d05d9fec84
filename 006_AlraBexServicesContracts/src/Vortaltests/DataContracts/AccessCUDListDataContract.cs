using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// AccessCUDListDataContract: the hand-written part; members come from <see cref="AccessCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AccessCUDListDataContract : AccessCUDListDataContractGenerated
	{
	}
}
