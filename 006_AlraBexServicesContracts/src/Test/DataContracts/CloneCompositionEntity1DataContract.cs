using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity1DataContract: the hand-written part; members come from <see cref="CloneCompositionEntity1DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity1DataContract : CloneCompositionEntity1DataContractGenerated
	{
	}
}
