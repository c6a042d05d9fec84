using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity1CUDListDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity1CUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity1CUDListDataContract : CloneCompositionEntity1CUDListDataContractGenerated
	{
	}
}
