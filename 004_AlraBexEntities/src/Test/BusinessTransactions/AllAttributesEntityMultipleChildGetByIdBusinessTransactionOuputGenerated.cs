/*
 * Get-by-id output: QueryResult holds the single entity returned by the repository, null until
 * execution sets it.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class AllAttributesEntityMultipleChildGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        public AllAttributesEntityMultipleChild QueryResult { get; set; }
    }
}
