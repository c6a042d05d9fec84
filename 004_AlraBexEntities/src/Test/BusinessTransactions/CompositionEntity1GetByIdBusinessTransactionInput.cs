/*
 * Input type for the CompositionEntity1 lookup; it adds only a parameterless constructor.
 */
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity1GetByIdBusinessTransactionInput : CompositionEntity1GetByIdBusinessTransactionInputGenerated
	{
		public CompositionEntity1GetByIdBusinessTransactionInput() :base()
		{
		}
		
	}
	
}
