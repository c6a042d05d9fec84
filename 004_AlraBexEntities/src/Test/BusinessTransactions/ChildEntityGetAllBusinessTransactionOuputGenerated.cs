/*
 * ChildEntity get-all output: QueryResult is the CustomList from the repository and stays null
 * before execution.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        public CustomList<ChildEntity> QueryResult { get; set; }
    }
}
