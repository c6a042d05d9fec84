/*
 * Holds the one GetAll option, a nullable audit flag forwarded to the Dummy repository.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }
    }

    public class DummyGetAllBusinessTransactionInput : DummyGetAllBusinessTransactionInputGenerated
    {
    }
}
