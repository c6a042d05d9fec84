/*
 * Carries one DummyEmail in QueryResult, whatever the repository's GetById returned for the
 * requested Id.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyEmailGetByIdBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public DummyEmail QueryResult { get; set; }
    }

    public class DummyEmailGetByIdBusinessTransactionOuput : DummyEmailGetByIdBusinessTransactionOuputGenerated
    {
    }
}
