/*
 * ChildEntityList get-by-id output: QueryResult holds one ChildEntityList and is null before
 * execution.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityListGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        public ChildEntityList QueryResult { get; set; }
    }
}
