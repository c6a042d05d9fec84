/*
 * ChildEntityList get-all output: QueryResult is the repository's CustomList and stays null until
 * ExecuteInternal runs.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityListGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        public CustomList<ChildEntityList> QueryResult { get; set; }
    }
}
