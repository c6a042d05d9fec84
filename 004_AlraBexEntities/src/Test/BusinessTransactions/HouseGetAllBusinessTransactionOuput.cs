namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction output parameters HouseGetAll.
	/// </summary>
	public class HouseGetAllBusinessTransactionOuput : HouseGetAllBusinessTransactionOuputGenerated
	{
	}
}
