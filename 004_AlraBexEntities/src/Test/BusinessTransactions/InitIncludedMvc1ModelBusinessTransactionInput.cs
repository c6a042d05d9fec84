/*
 * Empty subclass of the first nested-view input, which declares no fields.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitIncludedMvc1ModelBusinessTransactionInput : InitIncludedMvc1ModelBusinessTransactionInputGenerated
	{
	}
}
