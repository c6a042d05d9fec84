using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.Collections;


namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    /// <summary>
    /// Search rows come back as result-set records, not as Emp entities.
    /// </summary>
    public class EmployeeSearchBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        public CustomList<EmployeeSearchQueryResultSet> QueryResult
        {
            get;
            set;
        }

    }
}
