/*
 * Empty subclass that ExecuteInternal creates as the GetById transaction's Output.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionOuput : ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionOuputGenerated
    {
    }
}
