namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction input parameters HierarchicalEntityGetById.
	/// </summary>
	public class HierarchicalEntityGetByIdBusinessTransactionInput : HierarchicalEntityGetByIdBusinessTransactionInputGenerated
	{
	}
}
