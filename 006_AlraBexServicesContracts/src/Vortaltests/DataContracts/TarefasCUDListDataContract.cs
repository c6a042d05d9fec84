using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// TarefasCUDListDataContract: the hand-written part; members come from <see cref="TarefasCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class TarefasCUDListDataContract : TarefasCUDListDataContractGenerated
	{
	}
}
