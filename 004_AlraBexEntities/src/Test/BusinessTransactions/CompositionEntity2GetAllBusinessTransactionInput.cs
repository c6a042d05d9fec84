/*
 * Input type for loading all CompositionEntity2 rows; it adds only a parameterless constructor.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity2GetAllBusinessTransactionInput : CompositionEntity2GetAllBusinessTransactionInputGenerated
	{
		public CompositionEntity2GetAllBusinessTransactionInput() :base()
		{
		}
		
	}
	
}
