/*
 * Carries the GetAll result: QueryResult is the Dummy list from the repository, null until
 * ExecuteInternal sets it.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<Dummy> QueryResult { get; set; }
    }

    public class DummyGetAllBusinessTransactionOuput : DummyGetAllBusinessTransactionOuputGenerated
    {
    }
}
