/*
 * CloneBaseEntity get-all output: QueryResult holds the CustomList from the repository, null until
 * execution sets it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class CloneBaseEntityGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        public CustomList<CloneBaseEntity> QueryResult { get; set; }
    }
}
