/*
 * Block-UI input with no properties, only a parameterless constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions	
{
	public class InitBlockUISampleModelBusinessTransactionInputGenerated
	{
		public InitBlockUISampleModelBusinessTransactionInputGenerated()
		{
		}
	}	
}
