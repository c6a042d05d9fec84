/*
 * Input for the sample transaction; its ExecuteInternal only checks whether
 * SampleBusinessTransactionContextValue is non-empty, which decides if a processed context value
 * is written.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class SampleBusinessTransactionBusinessTransactionInputGenerated
    {
        public Fenlalio.CommonLibrary.Collections.CustomList<RootEntity> ListAttribute { get; set; }

        public string SampleBusinessTransactionContextValue { get; set; }
    }

    public class SampleBusinessTransactionBusinessTransactionInput : SampleBusinessTransactionBusinessTransactionInputGenerated
    {
    }
}
