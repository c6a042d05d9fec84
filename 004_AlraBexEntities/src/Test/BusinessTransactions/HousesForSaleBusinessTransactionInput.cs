namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction input parameters HousesForSale.
	/// </summary>
	public class HousesForSaleBusinessTransactionInput : HousesForSaleBusinessTransactionInputGenerated
	{
	}
}
