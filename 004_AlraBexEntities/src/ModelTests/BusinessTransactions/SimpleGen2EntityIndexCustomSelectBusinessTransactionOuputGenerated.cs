/*
 * Transaction output whose QueryResult holds the CustomList of IndexEntity from the custom-select
 * query, and is null until ExecuteInternal assigns it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityIndexCustomSelectBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        public CustomList<IndexEntity> QueryResult { get; set; }
    }
}
