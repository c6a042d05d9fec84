/*
 * Empty subclass of the second nested-view input, which declares no fields.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitIncludedMvc2ModelBusinessTransactionInput : InitIncludedMvc2ModelBusinessTransactionInputGenerated
	{
	}
}
