using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// AccessUpdateDataContract: the hand-written part; members come from <see cref="AccessUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AccessUpdateDataContract : AccessUpdateDataContractGenerated
	{
	}
}
