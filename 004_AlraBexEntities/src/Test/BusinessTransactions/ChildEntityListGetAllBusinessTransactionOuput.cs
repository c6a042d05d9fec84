/*
 * Empty ChildEntityList get-all output; QueryResult comes from the generated base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityListGetAllBusinessTransactionOuput: ChildEntityListGetAllBusinessTransactionOuputGenerated {
    }
}
