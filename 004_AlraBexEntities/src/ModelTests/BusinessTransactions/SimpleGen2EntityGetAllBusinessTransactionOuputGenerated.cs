/*
 * Transaction output whose QueryResult holds a CustomList of SimpleGen2Entity records, and stays
 * null until assigned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAllBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        public CustomList<SimpleGen2Entity> QueryResult { get; set; }
    }
}
