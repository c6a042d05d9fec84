/*
 * Extends the sample input with InputInDerived, which the derived transaction's CreateOutput turns
 * into OutputFromDerived by appending "Server".
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DerivedBusinessTransactionBusinessTransactionInputGenerated : SampleBusinessTransactionBusinessTransactionInput
    {
        public string InputInDerived { get; set; }
        public ITestEntity AggEntity { get; set; }
    }

    public class DerivedBusinessTransactionBusinessTransactionInput : DerivedBusinessTransactionBusinessTransactionInputGenerated
    {
    }
}
