namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction input parameters GrandChildListEntityGetById.
	/// </summary>
	public class GrandChildListEntityGetByIdBusinessTransactionInput : GrandChildListEntityGetByIdBusinessTransactionInputGenerated
	{
	}
}
