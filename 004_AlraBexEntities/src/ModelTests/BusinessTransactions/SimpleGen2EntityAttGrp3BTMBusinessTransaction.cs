/*
 * Concrete AttGrp3BTM transaction for SimpleGen2Entity. Each constructor hands its arguments to
 * the generated base and then repeats the SetEventInfo call that the base constructor already
 * made.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityAttGrp3BTMBusinessTransaction : SimpleGen2EntityAttGrp3BTMBusinessTransactionGenerated
    {
        public SimpleGen2EntityAttGrp3BTMBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo,sessionInfo,processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Borrows application, session and process info from the parent. The base supplies the
        /// name AlraBex.ModelTests.SimpleGen2EntityAttGrp3BTM and isBillable false.
        /// </summary>
        public SimpleGen2EntityAttGrp3BTMBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo,parent.SessionInfo,parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityAttGrp3BTMBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName,applicationInfo,sessionInfo,processInfo,isBillable)
        {
            SetEventInfo();
        }
    }
}
