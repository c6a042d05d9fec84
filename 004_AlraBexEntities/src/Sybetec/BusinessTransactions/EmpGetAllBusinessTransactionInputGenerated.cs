/*
 * Holds the only get-all option, GetAuditFields, a nullable bool, so a caller can leave it null as
 * well as set it true or false.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmpGetAllBusinessTransactionInputGenerated
    {
        public bool? GetAuditFields
        {
            get;
            set;
        }
    }
}
