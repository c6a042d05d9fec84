using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract: the hand-written part; members come from <see cref="ElementsFullSampleRadioButtonMatrixEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleRadioButtonMatrixEntityCUDListDataContract : ElementsFullSampleRadioButtonMatrixEntityCUDListDataContractGenerated
	{
	}
}
