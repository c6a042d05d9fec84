/*
 * Input type for the CompositionEntity2 lookup; it adds only a parameterless constructor.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity2GetByIdBusinessTransactionInput : CompositionEntity2GetByIdBusinessTransactionInputGenerated
	{
		public CompositionEntity2GetByIdBusinessTransactionInput() :base()
		{
		}
		
	}
	
}
