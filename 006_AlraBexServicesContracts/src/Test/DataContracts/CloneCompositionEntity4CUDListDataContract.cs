using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity4CUDListDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity4CUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity4CUDListDataContract : CloneCompositionEntity4CUDListDataContractGenerated
	{
	}
}
