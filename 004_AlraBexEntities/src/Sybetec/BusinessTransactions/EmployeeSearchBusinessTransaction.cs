/*
 * Concrete employee search transaction. Its constructors delegate to the generated base, which
 * supplies the default name AlraBex.Sybetec.EmployeeSearch, the non-billable flag, execution and
 * credit reporting. Each constructor then calls SetEventInfo once more.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmployeeSearchBusinessTransaction : EmployeeSearchBusinessTransactionGenerated
    {
        public EmployeeSearchBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo) 
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Builds a child search from the parent's application, session and process info, under the
        /// default transaction name and billing flag.
        /// </summary>
        public EmployeeSearchBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, 
                 parent.SessionInfo,
                 parent.ProcessInfo)
        {
            this.SetEventInfo();
        }     
        
        public EmployeeSearchBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }       
    }
}
