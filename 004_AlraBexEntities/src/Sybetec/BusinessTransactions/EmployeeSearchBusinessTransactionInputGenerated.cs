/*
 * Carries the search criteria object, which is passed without checks to the repository's
 * EmployeeSearch call.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmployeeSearchBusinessTransactionInputGenerated
    {
		public EmployeeSearchQueryParameters QueryParameters
        {
            get;
            set;
        }
    }
}
