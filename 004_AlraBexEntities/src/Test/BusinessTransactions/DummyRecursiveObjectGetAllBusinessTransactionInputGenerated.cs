/*
 * Holds the one GetAll option, a nullable audit flag passed to the DummyRecursiveObject
 * repository.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyRecursiveObjectGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields { get; set; }
    }

    public class DummyRecursiveObjectGetAllBusinessTransactionInput : DummyRecursiveObjectGetAllBusinessTransactionInputGenerated
    {
    }
}
