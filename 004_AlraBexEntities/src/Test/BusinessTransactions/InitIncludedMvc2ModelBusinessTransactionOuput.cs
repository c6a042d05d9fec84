/*
 * Empty subclass, so SampleAttribute comes from the output base class.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitIncludedMvc2ModelBusinessTransactionOuput : InitIncludedMvc2ModelBusinessTransactionOuputGenerated
	{
	}
}
