/*
 * Concrete output for SimpleEntity get-by-id; QueryResult comes from the generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetByIdBusinessTransactionOuput : SimpleEntityGetByIdBusinessTransactionOuputGenerated
    {
        public SimpleEntityGetByIdBusinessTransactionOuput() : base()
        {
        }
    }
}
