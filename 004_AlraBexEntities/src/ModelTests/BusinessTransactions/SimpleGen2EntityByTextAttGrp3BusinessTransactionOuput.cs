/*
 * Concrete output for the single-result by-text query; QueryResult is inherited.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityByTextAttGrp3BusinessTransactionOuput : SimpleGen2EntityByTextAttGrp3BusinessTransactionOuputGenerated
    {
        public SimpleGen2EntityByTextAttGrp3BusinessTransactionOuput() : base()
        {
        }
    }
}
