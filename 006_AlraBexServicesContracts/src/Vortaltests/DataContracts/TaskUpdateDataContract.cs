using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// TaskUpdateDataContract: the hand-written part; members come from <see cref="TaskUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class TaskUpdateDataContract : TaskUpdateDataContractGenerated
	{
	}
}
