using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract: the hand-written part; members come from <see cref="ElementsFullSampleRadioButtonMatrixEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleRadioButtonMatrixEntityUpdateDataContract : ElementsFullSampleRadioButtonMatrixEntityUpdateDataContractGenerated
	{
	}
}
