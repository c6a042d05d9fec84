/*
 * Concrete input for the list by-text query; adds nothing to the inherited SearchText.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityByTextAttGrp3ListBusinessTransactionInput : SimpleGen2EntityByTextAttGrp3ListBusinessTransactionInputGenerated
    {
        public SimpleGen2EntityByTextAttGrp3ListBusinessTransactionInput() : base()
        {
        }
    }
}
