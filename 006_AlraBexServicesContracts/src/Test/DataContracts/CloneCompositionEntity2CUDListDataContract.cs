using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity2CUDListDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity2CUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity2CUDListDataContract : CloneCompositionEntity2CUDListDataContractGenerated
	{
	}
}
