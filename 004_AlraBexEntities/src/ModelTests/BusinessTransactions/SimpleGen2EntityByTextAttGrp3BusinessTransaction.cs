/*
 * Concrete by-text transaction returning one SimpleGen2EntityAttGrp3. Its constructors delegate to
 * the generated base and then call SetEventInfo again, after the base has already called it.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityByTextAttGrp3BusinessTransaction : SimpleGen2EntityByTextAttGrp3BusinessTransactionGenerated
    {
        public SimpleGen2EntityByTextAttGrp3BusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes application, session and process info from the parent. The base supplies the name
        /// AlraBex.ModelTests.SimpleGen2EntityByTextAttGrp3 and the non-billable flag.
        /// </summary>
        public SimpleGen2EntityByTextAttGrp3BusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityByTextAttGrp3BusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            SetEventInfo();
        }
    }
}
