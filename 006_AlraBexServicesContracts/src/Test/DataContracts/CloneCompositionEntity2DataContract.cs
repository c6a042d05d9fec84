using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity2DataContract: the hand-written part; members come from <see cref="CloneCompositionEntity2DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity2DataContract : CloneCompositionEntity2DataContractGenerated
	{
	}
}
