using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity3CUDListDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity3CUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity3CUDListDataContract : CloneCompositionEntity3CUDListDataContractGenerated
	{
	}
}
