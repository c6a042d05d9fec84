/*
 * Concrete list variant of the by-text AttGrp3 transaction. Each constructor passes through to the
 * generated base, then invokes SetEventInfo once more, after the base constructor's call.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityByTextAttGrp3ListBusinessTransaction : SimpleGen2EntityByTextAttGrp3ListBusinessTransactionGenerated
    {
        public SimpleGen2EntityByTextAttGrp3ListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Uses the parent's application, session and process info. The name
        /// AlraBex.ModelTests.SimpleGen2EntityByTextAttGrp3List and isBillable false come from the
        /// base.
        /// </summary>
        public SimpleGen2EntityByTextAttGrp3ListBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityByTextAttGrp3ListBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            SetEventInfo();
        }
    }
}
