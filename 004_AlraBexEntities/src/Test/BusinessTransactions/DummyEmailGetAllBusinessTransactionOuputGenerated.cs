/*
 * Carries the GetAll result: QueryResult holds the DummyEmail list from the repository and stays
 * null until ExecuteInternal assigns it.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyEmailGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<DummyEmail> QueryResult { get; set; }
    }

    public class DummyEmailGetAllBusinessTransactionOuput : DummyEmailGetAllBusinessTransactionOuputGenerated
    {
    }
}
