/*
 * Empty subclass, so QueryResult comes from the output base class.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class HusbandGetByIdBusinessTransactionOuput : HusbandGetByIdBusinessTransactionOuputGenerated
	{
	}
}
