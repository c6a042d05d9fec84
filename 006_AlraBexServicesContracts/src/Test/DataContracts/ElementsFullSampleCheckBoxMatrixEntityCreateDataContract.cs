using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleCheckBoxMatrixEntityCreateDataContract: the hand-written part; members come from <see cref="ElementsFullSampleCheckBoxMatrixEntityCreateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleCheckBoxMatrixEntityCreateDataContract : ElementsFullSampleCheckBoxMatrixEntityCreateDataContractGenerated
	{
	}
}
