/*
 * The single optional setting for the GetAll load; it stays null when not set.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	

	public class CompositionEntity2GetAllBusinessTransactionInputGenerated
	{
		public bool? GetAuditFields { get; set; }
	}
	
	
}
