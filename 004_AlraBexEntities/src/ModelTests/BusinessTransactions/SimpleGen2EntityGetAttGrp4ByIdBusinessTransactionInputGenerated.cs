/*
 * Input holding only the long Id given to the repository lookup.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAttGrp4ByIdBusinessTransactionInputGenerated
    {
    
        
    
        public long Id { get; set; }
        
    }
}
