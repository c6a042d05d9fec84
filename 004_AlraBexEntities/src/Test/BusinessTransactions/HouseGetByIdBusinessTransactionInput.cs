namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction input parameters HouseGetById.
	/// </summary>
	public class HouseGetByIdBusinessTransactionInput : HouseGetByIdBusinessTransactionInputGenerated
	{
	}
}
