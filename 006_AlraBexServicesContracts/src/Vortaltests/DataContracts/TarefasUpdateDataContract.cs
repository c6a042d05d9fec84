using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// TarefasUpdateDataContract: the hand-written part; members come from <see cref="TarefasUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class TarefasUpdateDataContract : TarefasUpdateDataContractGenerated
	{
	}
}
