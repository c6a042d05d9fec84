/*
 * Adds nothing; the custom-select IndexEntity list is read through the inherited QueryResult.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityIndexCustomSelectBusinessTransactionOuput :  SimpleGen2EntityIndexCustomSelectBusinessTransactionOuputGenerated
    {
    }
}
