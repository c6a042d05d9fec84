/*
 * Concrete employee management-model transaction. Its constructors delegate to the generated base,
 * which supplies the default name AlraBex.Sybetec.InitEmployeeManagementModel, execution and
 * credit reporting, and then call SetEventInfo again.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class InitEmployeeManagementModelBusinessTransaction : InitEmployeeManagementModelBusinessTransactionGenerated
    {
        public InitEmployeeManagementModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo) 
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Shares the parent's application, session and process info, so the search and the folder
        /// lookup run in the caller's context.
        /// </summary>
        public InitEmployeeManagementModelBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, 
                 parent.SessionInfo,
                 parent.ProcessInfo)
        {
            this.SetEventInfo();
        }     
        
        public InitEmployeeManagementModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
