/*
 * Looks up a single SimpleGen2EntityAttGrp3 from a search text through
 * SimpleGen2EntityGenerated.Repository.SimpleGen2EntityByTextAttGrp3. Callers set
 * Input.SearchText, and execution stores the repository's single result in a new Output. The
 * credit event is then reported under Name.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityByTextAttGrp3BusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name AlraBex.ModelTests.SimpleGen2EntityByTextAttGrp3, non-billable.
        /// </summary>
        public SimpleGen2EntityByTextAttGrp3BusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.SimpleGen2EntityByTextAttGrp3", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityByTextAttGrp3BusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityByTextAttGrp3BusinessTransactionInput Input { get; set; }
        public SimpleGen2EntityByTextAttGrp3BusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            // Output is rebuilt before the query, so an exception leaves QueryResult null.
            // SearchText goes to the repository unchanged, whether null, empty or padded, and a
            // null Input throws here.
            Output = new SimpleGen2EntityByTextAttGrp3BusinessTransactionOuput();
            Output.QueryResult=SimpleGen2EntityGenerated.Repository.SimpleGen2EntityByTextAttGrp3(Input.SearchText);
        }
        protected override void CreditQueueManagement()
        {
            // With the default name, the event is
            // AlraBex.ModelTests.SimpleGen2EntityByTextAttGrp3Event. A whitespace-only
            // CreditInfoDetail counts as blank and is replaced by UniqueId's text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
