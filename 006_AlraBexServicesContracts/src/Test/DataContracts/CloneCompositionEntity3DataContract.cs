using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity3DataContract: the hand-written part; members come from <see cref="CloneCompositionEntity3DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity3DataContract : CloneCompositionEntity3DataContractGenerated
	{
	}
}
