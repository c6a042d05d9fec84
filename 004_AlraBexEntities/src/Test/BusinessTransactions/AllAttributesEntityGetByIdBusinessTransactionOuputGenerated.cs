/*
 * Generated output for AllAttributesEntity get-by-id, carrying one entity as QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class AllAttributesEntityGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        public AllAttributesEntity QueryResult { get; set; }
    }
}
