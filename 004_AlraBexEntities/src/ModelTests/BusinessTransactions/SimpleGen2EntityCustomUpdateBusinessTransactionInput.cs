/*
 * Concrete input for the custom update; Id, NewTextAtt and GetAuditFields are inherited.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityCustomUpdateBusinessTransactionInput : SimpleGen2EntityCustomUpdateBusinessTransactionInputGenerated
    {
        public SimpleGen2EntityCustomUpdateBusinessTransactionInput() : base()
        {
        }
    }
}
