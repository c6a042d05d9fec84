/*
 * Empty subclass, so Done and Regions come from the output base class.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitAutoRefreshSampleModelBusinessTransactionOuput : InitAutoRefreshSampleModelBusinessTransactionOuputGenerated
	{
	}
}
