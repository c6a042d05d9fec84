/*
 * Input wrapping one SimpleGen2EntityIndexCustomSelectQueryParameters object that the
 * custom-select repository query receives.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityIndexCustomSelectBusinessTransactionInputGenerated
    {
    
        
    
        public SimpleGen2EntityIndexCustomSelectQueryParameters QueryParameters { get; set; }
        
    }
}
