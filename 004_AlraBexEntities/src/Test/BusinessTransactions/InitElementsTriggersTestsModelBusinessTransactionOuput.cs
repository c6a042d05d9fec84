/*
 * Empty subclass, so all three output fields come from the output base class.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitElementsTriggersTestsModelBusinessTransactionOuput : InitElementsTriggersTestsModelBusinessTransactionOuputGenerated
	{
	}
}
