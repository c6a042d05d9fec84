/*
 * Concrete get-by-id transaction for SimpleEntity. All three constructors delegate to the
 * generated base, which holds Input, Output and the lookup. Each then calls SetEventInfo a second
 * time, after the base constructor's call.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetByIdBusinessTransaction : SimpleEntityGetByIdBusinessTransactionGenerated
    {
        public SimpleEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Reuses the parent's application, session and process info. The name
        /// AlraBex.ModelTests.SimpleEntityGetById and the non-billable flag come from the base.
        /// </summary>
        public SimpleEntityGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public SimpleEntityGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            SetEventInfo();
        }
    }
}
