using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// AccessDataContract: the hand-written part; members come from <see cref="AccessDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class AccessDataContract : AccessDataContractGenerated
	{
	}
}
