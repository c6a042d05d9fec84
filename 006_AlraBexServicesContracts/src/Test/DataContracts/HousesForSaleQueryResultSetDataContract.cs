using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HousesForSaleQueryResultSetDataContract: the hand-written part; members come from <see cref="HousesForSaleQueryResultSetDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HousesForSaleQueryResultSetDataContract : HousesForSaleQueryResultSetDataContractGenerated
	{
	}
}
