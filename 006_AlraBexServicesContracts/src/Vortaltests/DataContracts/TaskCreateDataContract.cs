using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// TaskCreateDataContract: the hand-written part; members come from <see cref="TaskCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class TaskCreateDataContract : TaskCreateDataContractGenerated
	{
	}
}
