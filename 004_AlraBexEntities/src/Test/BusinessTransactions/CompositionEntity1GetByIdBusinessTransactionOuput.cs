/*
 * Output type for the CompositionEntity1 lookup; it adds only a parameterless constructor.
 */
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity1GetByIdBusinessTransactionOuput : CompositionEntity1GetByIdBusinessTransactionOuputGenerated
	{
		public CompositionEntity1GetByIdBusinessTransactionOuput() :base()
		{
		}
		
	}
	
}
