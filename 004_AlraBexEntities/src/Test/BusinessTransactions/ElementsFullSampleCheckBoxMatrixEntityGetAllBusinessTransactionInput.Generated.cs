
/*
 * GetAll request; GetAuditFields is null unless the caller sets it.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransactionInputGenerated
    {
		public bool? GetAuditFields { get;set; }
    }
}
