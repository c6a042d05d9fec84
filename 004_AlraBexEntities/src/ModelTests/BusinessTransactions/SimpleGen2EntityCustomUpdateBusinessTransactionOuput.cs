/*
 * Concrete output for the custom update; QueryResult is inherited from the generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityCustomUpdateBusinessTransactionOuput : SimpleGen2EntityCustomUpdateBusinessTransactionOuputGenerated
    {
        public SimpleGen2EntityCustomUpdateBusinessTransactionOuput() : base()
        {
        }
    }
}
