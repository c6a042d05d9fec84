namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction output parameters HousesForSale.
	/// </summary>
	public class HousesForSaleBusinessTransactionOuput : HousesForSaleBusinessTransactionOuputGenerated
	{
	}
}
