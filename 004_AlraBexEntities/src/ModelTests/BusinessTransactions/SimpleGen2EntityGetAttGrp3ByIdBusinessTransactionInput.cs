/*
 * Inherits its base input class unchanged and declares no members.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionInput :  SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionInputGenerated
    {
    	
    }
}
