/*
 * Empty subclass, so SelectDataSource comes from the output base class.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitActionsSampleModelBusinessTransactionOuput : InitActionsSampleModelBusinessTransactionOuputGenerated
	{
	}
}
