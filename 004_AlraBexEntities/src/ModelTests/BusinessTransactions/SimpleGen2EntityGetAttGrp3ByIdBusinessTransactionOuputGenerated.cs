/*
 * Transaction output whose QueryResult holds one SimpleGen2EntityAttGrp3, set by the transaction's
 * ExecuteInternal.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        public SimpleGen2EntityAttGrp3 QueryResult { get; set; }
    }
}
