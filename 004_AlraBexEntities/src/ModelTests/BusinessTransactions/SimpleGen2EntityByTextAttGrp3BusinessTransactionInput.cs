/*
 * Concrete input for the single-result by-text query; SearchText is inherited.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityByTextAttGrp3BusinessTransactionInput : SimpleGen2EntityByTextAttGrp3BusinessTransactionInputGenerated
    {
        public SimpleGen2EntityByTextAttGrp3BusinessTransactionInput() : base()
        {
        }
    }
}
