using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleGridEntityDataContract: the hand-written part; members come from <see cref="ElementsFullSampleGridEntityDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleGridEntityDataContract : ElementsFullSampleGridEntityDataContractGenerated
	{
	}
}
