/*
 * Transaction output whose QueryResult holds one SimpleGen2EntityAttGrp4, assigned during
 * ExecuteInternal.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionOuputGenerated :  BusinessTransactionOutput
    {
        public SimpleGen2EntityAttGrp4 QueryResult { get; set; }
    }
}
