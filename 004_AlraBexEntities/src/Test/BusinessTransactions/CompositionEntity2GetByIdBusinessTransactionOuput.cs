/*
 * Output type for the CompositionEntity2 lookup; it adds only a parameterless constructor.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity2GetByIdBusinessTransactionOuput : CompositionEntity2GetByIdBusinessTransactionOuputGenerated
	{
		public CompositionEntity2GetByIdBusinessTransactionOuput() :base()
		{
		}
		
	}
	
}
