using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleCheckBoxMatrixEntityDataContract: the hand-written part; members come from <see cref="ElementsFullSampleCheckBoxMatrixEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleCheckBoxMatrixEntityDataContract : ElementsFullSampleCheckBoxMatrixEntityDataContractGenerated
	{
	}
}
