/*
 * Extends BusinessTransactionOutput with a single QueryResult list of Emp entities, which stays
 * null until the transaction assigns it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmpGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<Emp> QueryResult
        {
            get;
            set;
        }

    }
}
