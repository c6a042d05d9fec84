using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleGridEntityCUDListDataContract: the hand-written part; members come from <see cref="ElementsFullSampleGridEntityCUDListDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleGridEntityCUDListDataContract : ElementsFullSampleGridEntityCUDListDataContractGenerated
	{
	}
}
