/*
 * Concrete input for SimpleEntity get-by-id; Id and GetAuditFields are inherited.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetByIdBusinessTransactionInput : SimpleEntityGetByIdBusinessTransactionInputGenerated
    {
        public SimpleEntityGetByIdBusinessTransactionInput() : base()
        {
        }
    }
}
