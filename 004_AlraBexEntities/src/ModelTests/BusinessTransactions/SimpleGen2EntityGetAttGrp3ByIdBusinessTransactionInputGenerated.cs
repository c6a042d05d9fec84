/*
 * Input holding only the long Id passed to the repository lookup.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAttGrp3ByIdBusinessTransactionInputGenerated
    {
    
        
    
        public long Id { get; set; }
        
    }
}
