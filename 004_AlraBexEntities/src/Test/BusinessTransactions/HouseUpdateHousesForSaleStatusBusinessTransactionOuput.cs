namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction output parameters HouseUpdateHousesForSaleStatus.
	/// </summary>
	public class HouseUpdateHousesForSaleStatusBusinessTransactionOuput : HouseUpdateHousesForSaleStatusBusinessTransactionOuputGenerated
	{
	}
}
