using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract: the hand-written part; members come from <see cref="ElementsFullSampleCheckBoxMatrixEntityUpdateDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ElementsFullSampleCheckBoxMatrixEntityUpdateDataContract : ElementsFullSampleCheckBoxMatrixEntityUpdateDataContractGenerated
	{
	}
}
