/*
 * Adds nothing; the SimpleGen2EntityAttGrp3 result sits in the inherited QueryResult.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionOuput :  SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionOuputGenerated
    {
    }
}
