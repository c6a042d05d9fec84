/*
 * Input wrapping one SimpleGen2EntityIndexByTextQueryParameters object handed to the repository
 * query.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityIndexByTextBusinessTransactionInputGenerated
    {
    
        
    
        public SimpleGen2EntityIndexByTextQueryParameters QueryParameters { get; set; }
        
    }
}
