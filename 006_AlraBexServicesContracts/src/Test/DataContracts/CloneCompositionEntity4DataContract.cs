using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity4DataContract: the hand-written part; members come from <see cref="CloneCompositionEntity4DataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity4DataContract : CloneCompositionEntity4DataContractGenerated
	{
	}
}
