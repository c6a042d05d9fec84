namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction input parameters HierarchicalEntityGetAll.
	/// </summary>
	public class HierarchicalEntityGetAllBusinessTransactionInput : HierarchicalEntityGetAllBusinessTransactionInputGenerated
	{
	}
}
