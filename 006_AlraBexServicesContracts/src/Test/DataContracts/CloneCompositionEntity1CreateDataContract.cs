using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity1CreateDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity1CreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity1CreateDataContract : CloneCompositionEntity1CreateDataContractGenerated
	{
	}
}
