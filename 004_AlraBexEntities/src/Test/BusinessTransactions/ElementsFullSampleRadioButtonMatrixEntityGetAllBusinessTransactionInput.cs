
/*
 * Empty subclass that serves as the GetAll transaction's Input type.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionInput : ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionInputGenerated
    {
    }
}
