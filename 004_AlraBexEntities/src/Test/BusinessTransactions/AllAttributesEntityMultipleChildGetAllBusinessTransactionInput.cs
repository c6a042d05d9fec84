/*
 * Empty input type for the multiple-child get-all transaction; its field comes from the generated
 * base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class AllAttributesEntityMultipleChildGetAllBusinessTransactionInput: AllAttributesEntityMultipleChildGetAllBusinessTransactionInputGenerated {
    }
}
