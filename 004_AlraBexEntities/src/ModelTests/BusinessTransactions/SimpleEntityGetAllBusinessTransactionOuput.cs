/*
 * Concrete output for SimpleEntity get-all; QueryResult is inherited from the generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetAllBusinessTransactionOuput : SimpleEntityGetAllBusinessTransactionOuputGenerated
    {
        public SimpleEntityGetAllBusinessTransactionOuput() : base()
        {
        }
    }
}
