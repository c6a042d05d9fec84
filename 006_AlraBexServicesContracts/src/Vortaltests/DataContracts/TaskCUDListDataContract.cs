using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// TaskCUDListDataContract: the hand-written part; members come from <see cref="TaskCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class TaskCUDListDataContract : TaskCUDListDataContractGenerated
	{
	}
}
