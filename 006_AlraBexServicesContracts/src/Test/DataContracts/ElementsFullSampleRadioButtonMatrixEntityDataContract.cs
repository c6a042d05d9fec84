using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleRadioButtonMatrixEntityDataContract: the hand-written part; members come from <see cref="ElementsFullSampleRadioButtonMatrixEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleRadioButtonMatrixEntityDataContract : ElementsFullSampleRadioButtonMatrixEntityDataContractGenerated
	{
	}
}
