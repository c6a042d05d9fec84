/*
 * Empty ChildEntity get-by-id output; QueryResult comes from the generated base.
 */
using AlraBex.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityGetByIdBusinessTransactionOuput: ChildEntityGetByIdBusinessTransactionOuputGenerated {
    }
}
