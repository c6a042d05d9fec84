using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// QuickSearchQueryParametersDataContract: the hand-written part; members come from <see cref="QuickSearchQueryParametersDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class QuickSearchQueryParametersDataContract : QuickSearchQueryParametersDataContractGenerated
	{
	}
}
