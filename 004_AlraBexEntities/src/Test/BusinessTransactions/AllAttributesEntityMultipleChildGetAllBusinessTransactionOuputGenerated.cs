/*
 * Get-all output: QueryResult holds the CustomList the repository returns and stays null until
 * ExecuteInternal sets it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class AllAttributesEntityMultipleChildGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        public CustomList<AllAttributesEntityMultipleChild> QueryResult { get; set; }
    }
}
