/*
 * Carries the single Dummy the repository's GetById returned, in QueryResult.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public Dummy QueryResult { get; set; }
    }

    public class DummyGetByIdBusinessTransactionOuput : DummyGetByIdBusinessTransactionOuputGenerated
    {
    }
}
