/*
 * Returns every SimpleGen2EntityAttGrp3 matching a search text as a CustomList, through
 * SimpleGen2EntityGenerated.Repository.SimpleGen2EntityByTextAttGrp3List. It differs from the
 * single-result variant only in the repository method and the result type. Input must be assigned
 * before execution, and the credit event follows afterwards.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityByTextAttGrp3ListBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name AlraBex.ModelTests.SimpleGen2EntityByTextAttGrp3List, non-billable.
        /// </summary>
        public SimpleGen2EntityByTextAttGrp3ListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.SimpleGen2EntityByTextAttGrp3List", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityByTextAttGrp3ListBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityByTextAttGrp3ListBusinessTransactionInput Input { get; set; }
        public SimpleGen2EntityByTextAttGrp3ListBusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            // A fresh Output per run means a failed query leaves QueryResult null rather than
            // stale. SearchText is forwarded untouched, null included.
            Output = new SimpleGen2EntityByTextAttGrp3ListBusinessTransactionOuput();
            Output.QueryResult=SimpleGen2EntityGenerated.Repository.SimpleGen2EntityByTextAttGrp3List(Input.SearchText);
        }
        protected override void CreditQueueManagement()
        {
            // The event name appends "Event" to Name. The detail uses CreditInfoDetail unless it
            // is null, empty or whitespace, in which case UniqueId's text is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
