/*
 * Adds nothing; the result list comes from the inherited QueryResult property.
 */
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{ 
    public class SimpleGen2EntityGetAllBusinessTransactionOuput :  SimpleGen2EntityGetAllBusinessTransactionOuputGenerated
    {
    }
}
