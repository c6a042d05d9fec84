/*
 * Output type for loading all CompositionEntity2 rows; it adds only a parameterless constructor to
 * its base class.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity2GetAllBusinessTransactionOuput : CompositionEntity2GetAllBusinessTransactionOuputGenerated
	{
		public CompositionEntity2GetAllBusinessTransactionOuput() :base()
		{
		}
		
	}
	
}
