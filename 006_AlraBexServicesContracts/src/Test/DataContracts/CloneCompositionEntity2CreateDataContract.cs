using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity2CreateDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity2CreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity2CreateDataContract : CloneCompositionEntity2CreateDataContractGenerated
	{
	}
}
