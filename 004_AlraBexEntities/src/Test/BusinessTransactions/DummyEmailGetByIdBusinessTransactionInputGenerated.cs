/*
 * Holds the GetById arguments: Id, which is 0 if never set, and the nullable audit-fields flag.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyEmailGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }

        public bool? GetAuditFields { get; set; }
    }

    public class DummyEmailGetByIdBusinessTransactionInput : DummyEmailGetByIdBusinessTransactionInputGenerated
    {
    }
}
