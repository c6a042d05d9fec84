/*
 * Concrete output for the AttGrp3BTM transaction; Entity is inherited from the generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityAttGrp3BTMBusinessTransactionOuput : SimpleGen2EntityAttGrp3BTMBusinessTransactionOuputGenerated
    {
        public SimpleGen2EntityAttGrp3BTMBusinessTransactionOuput() : base()
        {
        }
    }
}
