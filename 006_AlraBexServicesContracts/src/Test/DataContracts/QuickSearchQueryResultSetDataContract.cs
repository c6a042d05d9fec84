using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// QuickSearchQueryResultSetDataContract: the hand-written part; members come from <see cref="QuickSearchQueryResultSetDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class QuickSearchQueryResultSetDataContract : QuickSearchQueryResultSetDataContractGenerated
	{
	}
}
