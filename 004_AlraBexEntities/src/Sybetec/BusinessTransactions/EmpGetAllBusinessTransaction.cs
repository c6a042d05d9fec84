/*
 * Concrete get-all transaction for Emp records, built on its generated base. Each constructor
 * hands its arguments to the base and then calls SetEventInfo. The five-argument form lets the
 * caller choose the transaction name and the billable flag.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public class EmpGetAllBusinessTransaction : EmpGetAllBusinessTransactionGenerated
    {
        public EmpGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo) 
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a child transaction run in its caller's context by reusing the parent's
        /// application, session and process info. No other state from the parent is passed on.
        /// </summary>
        public EmpGetAllBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, 
                 parent.SessionInfo,
                 parent.ProcessInfo)
        {
            this.SetEventInfo();
        }
        
        public EmpGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
