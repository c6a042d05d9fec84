/*
 * Concrete output for the list by-text query; QueryResult comes from the generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityByTextAttGrp3ListBusinessTransactionOuput : SimpleGen2EntityByTextAttGrp3ListBusinessTransactionOuputGenerated
    {
        public SimpleGen2EntityByTextAttGrp3ListBusinessTransactionOuput() : base()
        {
        }
    }
}
