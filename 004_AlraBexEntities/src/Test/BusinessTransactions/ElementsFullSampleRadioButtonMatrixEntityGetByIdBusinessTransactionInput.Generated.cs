
/*
 * GetById request; an unset Id is 0 and GetAuditFields is null.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get;set; }
		public bool? GetAuditFields { get;set; }
    }
}
