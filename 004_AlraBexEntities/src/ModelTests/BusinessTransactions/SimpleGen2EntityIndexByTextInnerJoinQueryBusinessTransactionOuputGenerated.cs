/*
 * Transaction output whose QueryResult holds the CustomList of IndexEntity returned by the
 * inner-join query, and is null until assigned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        public CustomList<IndexEntity> QueryResult { get; set; }
    }
}
