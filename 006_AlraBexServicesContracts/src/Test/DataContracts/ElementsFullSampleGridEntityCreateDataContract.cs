using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleGridEntityCreateDataContract: the hand-written part; members come from <see cref="ElementsFullSampleGridEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleGridEntityCreateDataContract : ElementsFullSampleGridEntityCreateDataContractGenerated
	{
	}
}
