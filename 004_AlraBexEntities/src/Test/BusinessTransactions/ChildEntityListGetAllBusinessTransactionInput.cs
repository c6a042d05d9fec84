/*
 * Empty ChildEntityList get-all input; its flag comes from the generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityListGetAllBusinessTransactionInput: ChildEntityListGetAllBusinessTransactionInputGenerated {
    }
}
