using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleRadioButtonMatrixEntityCreateDataContract: the hand-written part; members come from <see cref="ElementsFullSampleRadioButtonMatrixEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleRadioButtonMatrixEntityCreateDataContract : ElementsFullSampleRadioButtonMatrixEntityCreateDataContractGenerated
	{
	}
}
