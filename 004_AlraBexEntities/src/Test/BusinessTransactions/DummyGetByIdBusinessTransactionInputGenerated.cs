/*
 * Holds the GetById arguments: Id, 0 unless set, and the nullable audit flag.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }

        public bool? GetAuditFields { get; set; }
    }

    public class DummyGetByIdBusinessTransactionInput : DummyGetByIdBusinessTransactionInputGenerated
    {
    }
}
