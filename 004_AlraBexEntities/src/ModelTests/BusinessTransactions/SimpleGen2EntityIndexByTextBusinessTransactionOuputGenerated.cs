/*
 * Transaction output whose QueryResult holds a CustomList of IndexEntity rows from the index
 * query, and is null until assigned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityIndexByTextBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        public CustomList<IndexEntity> QueryResult { get; set; }
    }
}
