/*
 * The id to look up plus an optional audit-fields flag, which is null when unset.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	

	public class CompositionEntity2GetByIdBusinessTransactionInputGenerated
	{
		public long Id { get; set; }
		public bool? GetAuditFields { get; set; }
	}
	
	
}
