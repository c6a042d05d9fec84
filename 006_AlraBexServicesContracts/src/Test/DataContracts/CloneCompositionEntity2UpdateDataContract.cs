using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity2UpdateDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity2UpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity2UpdateDataContract : CloneCompositionEntity2UpdateDataContractGenerated
	{
	}
}
