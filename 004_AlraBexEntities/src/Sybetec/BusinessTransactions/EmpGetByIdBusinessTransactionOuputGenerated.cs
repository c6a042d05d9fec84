/*
 * Holds the one Emp that the repository's GetById returned for the input Id, as assigned by
 * ExecuteInternal.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmpGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {      
        public Emp QueryResult
        {
            get;
            set;
        }

    }
}
