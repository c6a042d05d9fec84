/*
 * Concrete input for SimpleEntity get-all; GetAuditFields comes from the generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetAllBusinessTransactionInput : SimpleEntityGetAllBusinessTransactionInputGenerated
    {
        public SimpleEntityGetAllBusinessTransactionInput() : base()
        {
        }
    }
}
