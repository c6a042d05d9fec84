namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction input parameters HouseUpdateHousesForSaleStatus.
	/// </summary>
	public class HouseUpdateHousesForSaleStatusBusinessTransactionInput : HouseUpdateHousesForSaleStatusBusinessTransactionInputGenerated
	{
	}
}
