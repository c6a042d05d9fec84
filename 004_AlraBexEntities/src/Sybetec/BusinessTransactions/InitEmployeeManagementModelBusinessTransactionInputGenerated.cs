/*
 * Inputs for the management model. InitialSearchParameters may be null, in which case the
 * transaction creates defaults and stores them back here. PerpectiveName selects the sort order
 * and folder, and LoggedUserCode and ControllerScreenCode go to the folder lookup.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeManagementModelBusinessTransactionInputGenerated
    {
		public EmployeeSearchQueryParameters InitialSearchParameters
        {
            get;
            set;
        }

		public string PerpectiveName
        {
            get;
            set;
        }

		public string LoggedUserCode
        {
            get;
            set;
        }

		public string ControllerScreenCode
        {
            get;
            set;
        }

		public string ControllerInitActionName
        {
            get;
            set;
        }
    }
}
