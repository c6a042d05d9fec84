
/*
 * Lookup request; Id defaults to 0 and GetAuditFields to null if unset.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyRecursiveObjectGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get;set; }
		public bool? GetAuditFields { get;set; }
    }
}
