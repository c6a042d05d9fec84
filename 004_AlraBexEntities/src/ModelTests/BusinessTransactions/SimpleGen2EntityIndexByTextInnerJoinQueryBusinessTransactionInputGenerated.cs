/*
 * Input carrying one SimpleGen2EntityIndexByTextInnerJoinQueryQueryParameters object for the
 * inner-join repository query.
 */
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityIndexByTextInnerJoinQueryBusinessTransactionInputGenerated
    {
    
        
    
        public SimpleGen2EntityIndexByTextInnerJoinQueryQueryParameters QueryParameters { get; set; }
        
    }
}
