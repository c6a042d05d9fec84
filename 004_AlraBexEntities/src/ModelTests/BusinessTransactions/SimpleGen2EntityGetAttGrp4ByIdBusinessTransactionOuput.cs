/*
 * Adds nothing; the SimpleGen2EntityAttGrp4 result lives in the inherited QueryResult.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionOuput :  SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionOuputGenerated
    {
    }
}
