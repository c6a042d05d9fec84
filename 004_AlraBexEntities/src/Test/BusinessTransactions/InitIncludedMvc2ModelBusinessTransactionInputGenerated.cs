/*
 * Second nested-view input with no properties, only a parameterless constructor.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitIncludedMvc2ModelBusinessTransactionInputGenerated
	{
		public InitIncludedMvc2ModelBusinessTransactionInputGenerated()
		{
		}
	}	
}
