using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleGridEntityUpdateDataContract: the hand-written part; members come from <see cref="ElementsFullSampleGridEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleGridEntityUpdateDataContract : ElementsFullSampleGridEntityUpdateDataContractGenerated
	{
	}
}
