namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction output parameters HierarchicalEntityGetById.
	/// </summary>
	public class HierarchicalEntityGetByIdBusinessTransactionOuput : HierarchicalEntityGetByIdBusinessTransactionOuputGenerated
	{
	}
}
