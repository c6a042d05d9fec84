/*
 * Transaction output whose QueryResult holds one SimpleGen2Entity, assigned by ExecuteInternal,
 * and null until then.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetByIdBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        public SimpleGen2Entity QueryResult { get; set; }
    }
}
