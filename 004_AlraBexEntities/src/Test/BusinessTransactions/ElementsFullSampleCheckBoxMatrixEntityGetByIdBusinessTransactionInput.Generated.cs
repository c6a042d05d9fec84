
/*
 * GetById request: Id defaults to 0 and GetAuditFields to null.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get;set; }
		public bool? GetAuditFields { get;set; }
    }
}
