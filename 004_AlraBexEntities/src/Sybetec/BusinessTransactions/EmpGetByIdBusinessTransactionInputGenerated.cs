/*
 * Id is a plain long, so an unset Id reaches the repository as 0. GetAuditFields is passed along
 * as a nullable value, which may be null.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmpGetByIdBusinessTransactionInputGenerated
    {
		public long Id
        {
            get;
            set;
        }

        public bool? GetAuditFields
        {
            get;
            set;
        }
    }
}
