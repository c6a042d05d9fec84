/*
 * Concrete input for the AttGrp3BTM transaction; the nullable Id is inherited.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityAttGrp3BTMBusinessTransactionInput : SimpleGen2EntityAttGrp3BTMBusinessTransactionInputGenerated
    {
        public SimpleGen2EntityAttGrp3BTMBusinessTransactionInput() : base()
        {
        }
    }
}
