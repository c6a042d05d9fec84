/*
 * ChildEntity get-by-id output: QueryResult holds one ChildEntity, null until execution assigns
 * it.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        public ChildEntity QueryResult { get; set; }
    }
}
