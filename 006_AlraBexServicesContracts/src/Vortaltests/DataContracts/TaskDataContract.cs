using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// TaskDataContract: the hand-written part; members come from <see cref="TaskDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class TaskDataContract : TaskDataContractGenerated
	{
	}
}
