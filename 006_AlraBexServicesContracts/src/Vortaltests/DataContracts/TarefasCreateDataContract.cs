using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Vortaltests.Generated;

namespace AlraBex.Services.Contracts.Vortaltests
{
	/// <summary>
	/// TarefasCreateDataContract: the hand-written part; members come from <see cref="TarefasCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class TarefasCreateDataContract : TarefasCreateDataContractGenerated
	{
	}
}
