using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// AccessCreateDataContract: the hand-written part; members come from <see cref="AccessCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AccessCreateDataContract : AccessCreateDataContractGenerated
	{
	}
}
