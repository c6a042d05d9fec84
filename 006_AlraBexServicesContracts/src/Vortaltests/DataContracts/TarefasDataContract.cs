using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// TarefasDataContract: the hand-written part; members come from <see cref="TarefasDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class TarefasDataContract : TarefasDataContractGenerated
	{
	}
}
