using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CloneCompositionEntity3CreateDataContract: the hand-written part; members come from <see cref="CloneCompositionEntity3CreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CloneCompositionEntity3CreateDataContract : CloneCompositionEntity3CreateDataContractGenerated
	{
	}
}
