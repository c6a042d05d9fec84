/*
 * Holds the EmployeeSearchQueryResultSet rows returned by EmployeeSearch; the list is null until
 * the transaction runs.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmployeeSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        public CustomList<EmployeeSearchQueryResultSet> QueryResult
        {
            get;
            set;
        }

    }
}
