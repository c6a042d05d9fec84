namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction input parameters HouseGetAll.
	/// </summary>
	public class HouseGetAllBusinessTransactionInput : HouseGetAllBusinessTransactionInputGenerated
	{
	}
}
