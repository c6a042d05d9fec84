/*
 * The lookup key and an optional audit-fields flag.
 */
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	

	public class CompositionEntity1GetByIdBusinessTransactionInputGenerated
	{
		public long Id { get; set; }
		/// <summary>
		/// Left null unless the caller sets it.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}
	
	
}
