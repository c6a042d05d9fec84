using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleCheckBoxMatrixEntityCUDListDataContract: the hand-written part; members come from <see cref="ElementsFullSampleCheckBoxMatrixEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleCheckBoxMatrixEntityCUDListDataContract : ElementsFullSampleCheckBoxMatrixEntityCUDListDataContractGenerated
	{
	}
}
