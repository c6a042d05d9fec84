/*
 * Nullable flag input: true, false and unset are three distinct states.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAllBusinessTransactionInputGenerated
    {
    
        
    
        public bool? GetAuditFields { get; set; }
        
    }
}
