using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity4CreateDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity4CreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity4CreateDataContract : CloneCompositionEntity4CreateDataContractGenerated
	{
	}
}
