/*
 * Concrete get-by-id transaction for a single Emp. Its constructors delegate to the generated
 * base, which sets the default name AlraBex.Sybetec.EmpGetById and the non-billable flag, and then
 * call SetEventInfo again. Execution and credit handling come unchanged from that base.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmpGetByIdBusinessTransaction : EmpGetByIdBusinessTransactionGenerated
    {
        public EmpGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo) 
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info, so the lookup runs in the
        /// caller's context under the default name.
        /// </summary>
        public EmpGetByIdBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, 
                 parent.SessionInfo,
                 parent.ProcessInfo)
        {
            this.SetEventInfo();
        }     
        
        public EmpGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }       
    }
}
