
/*
 * GetAll request with an optional audit-fields flag, null unless set.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionInputGenerated
    {
		public bool? GetAuditFields { get;set; }
    }
}
