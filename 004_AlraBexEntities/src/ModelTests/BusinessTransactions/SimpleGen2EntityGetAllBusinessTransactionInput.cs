/*
 * Inherits its base input class unchanged and declares no members.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAllBusinessTransactionInput :  SimpleGen2EntityGetAllBusinessTransactionInputGenerated
    {
    	
    }
}
