/*
 * Carries the GetAll result: QueryResult is the DummyRecursiveObject list from the repository,
 * left null until ExecuteInternal assigns it.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyRecursiveObjectGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<DummyRecursiveObject> QueryResult { get; set; }
    }

    public class DummyRecursiveObjectGetAllBusinessTransactionOuput : DummyRecursiveObjectGetAllBusinessTransactionOuputGenerated
    {
    }
}
