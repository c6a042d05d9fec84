/*
 * Holds the one GetAll option, a nullable flag handed straight to the DummyEmail repository.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyEmailGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }
    }

    public class DummyEmailGetAllBusinessTransactionInput : DummyEmailGetAllBusinessTransactionInputGenerated
    {
    }
}
