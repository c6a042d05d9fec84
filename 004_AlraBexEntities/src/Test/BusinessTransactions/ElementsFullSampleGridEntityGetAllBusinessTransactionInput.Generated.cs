
/*
 * GetAll request carrying one optional audit-fields flag, null by default.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleGridEntityGetAllBusinessTransactionInputGenerated
    {
		public bool? GetAuditFields { get;set; }
    }
}
