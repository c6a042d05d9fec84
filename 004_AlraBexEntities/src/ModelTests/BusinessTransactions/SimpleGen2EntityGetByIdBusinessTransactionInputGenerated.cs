/*
 * Input pairing the long Id to fetch with a nullable audit-fields flag passed on unchanged.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetByIdBusinessTransactionInputGenerated
    {
    
        
    
        public long Id { get; set; }
        
    
        public bool? GetAuditFields { get; set; }
        
    }
}
