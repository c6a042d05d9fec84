using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity4UpdateDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity4UpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity4UpdateDataContract : CloneCompositionEntity4UpdateDataContractGenerated
	{
	}
}
