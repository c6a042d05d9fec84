using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity1UpdateDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity1UpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity1UpdateDataContract : CloneCompositionEntity1UpdateDataContractGenerated
	{
	}
}
