namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction output parameters GrandChildListEntityGetById.
	/// </summary>
	public class GrandChildListEntityGetByIdBusinessTransactionOuput : GrandChildListEntityGetByIdBusinessTransactionOuputGenerated
	{
	}
}
