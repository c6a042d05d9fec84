/*
 * Concrete custom-update transaction for SimpleGen2Entity. Every constructor forwards to the
 * generated base and then calls SetEventInfo again, following the base constructor's call.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityCustomUpdateBusinessTransaction : SimpleGen2EntityCustomUpdateBusinessTransactionGenerated
    {
        public SimpleGen2EntityCustomUpdateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Copies the parent's application, session and process info. The base applies the name
        /// AlraBex.ModelTests.SimpleGen2EntityCustomUpdate and isBillable false.
        /// </summary>
        public SimpleGen2EntityCustomUpdateBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityCustomUpdateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            SetEventInfo();
        }
    }
}
