using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity3UpdateDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity3UpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity3UpdateDataContract : CloneCompositionEntity3UpdateDataContractGenerated
	{
	}
}
