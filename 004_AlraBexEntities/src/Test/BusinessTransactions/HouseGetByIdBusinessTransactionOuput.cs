namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction output parameters HouseGetById.
	/// </summary>
	public class HouseGetByIdBusinessTransactionOuput : HouseGetByIdBusinessTransactionOuputGenerated
	{
	}
}
