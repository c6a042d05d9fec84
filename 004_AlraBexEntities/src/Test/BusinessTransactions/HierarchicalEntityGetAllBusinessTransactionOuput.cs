namespace AlraBex.Entities.Test.BusinessTransactions
{
	/// <summary>
	/// Business transaction output parameters HierarchicalEntityGetAll.
	/// </summary>
	public class HierarchicalEntityGetAllBusinessTransactionOuput : HierarchicalEntityGetAllBusinessTransactionOuputGenerated
	{
	}
}
