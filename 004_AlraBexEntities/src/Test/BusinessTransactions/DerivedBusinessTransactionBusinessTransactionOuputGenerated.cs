/*
 * Extends the sample output with OutputFromDerived, which the derived CreateOutput sets before the
 * inherited sample fields are filled.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DerivedBusinessTransactionBusinessTransactionOuputGenerated : SampleBusinessTransactionBusinessTransactionOuput
    {
        public string OutputFromDerived { get; set; }
    }

    public class DerivedBusinessTransactionBusinessTransactionOuput : DerivedBusinessTransactionBusinessTransactionOuputGenerated
    {
    }
}
