/*
 * Concrete class over HusbandGetAllBusinessTransactionGenerated. It adds only three constructors,
 * and each one passes its arguments to the base class and then calls SetEventInfo. Execution,
 * input and output all come from the base class.
 */
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{    
    public class HusbandGetAllBusinessTransaction : HusbandGetAllBusinessTransactionGenerated
    {
        #region Constructor

        public HusbandGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process info from an existing transaction. A null
        /// parent throws NullReferenceException before the base constructor runs.
        /// </summary>
        public HusbandGetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public HusbandGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion
    }
}
