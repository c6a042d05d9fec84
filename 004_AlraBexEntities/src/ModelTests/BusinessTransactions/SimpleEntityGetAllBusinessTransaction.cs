/*
 * Concrete get-all transaction for SimpleEntity. Each constructor forwards to the generated base,
 * which does the query work, and then calls SetEventInfo. The base constructor has already called
 * it, so it runs twice for each construction.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetAllBusinessTransaction : SimpleEntityGetAllBusinessTransactionGenerated
    {
        public SimpleEntityGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Copies application, session and process info from the parent transaction. The
        /// three-argument base then applies the fixed name and the non-billable flag.
        /// </summary>
        public SimpleEntityGetAllBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public SimpleEntityGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            SetEventInfo();
        }
    }
}
