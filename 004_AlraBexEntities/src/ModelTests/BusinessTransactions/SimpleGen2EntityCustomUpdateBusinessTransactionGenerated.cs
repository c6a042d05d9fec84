/*
 * Sends an Id, a new text value and an audit flag to
 * SimpleGen2EntityGenerated.Repository.SimpleGen2EntityCustomUpdate. The SimpleGen2Entity it
 * returns is exposed as Output.QueryResult. Input is read only inside ExecuteInternal, so it must
 * be set before execution. CreditQueueManagement then reports the call under Name.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityCustomUpdateBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name AlraBex.ModelTests.SimpleGen2EntityCustomUpdate; never billable through
        /// this path.
        /// </summary>
        public SimpleGen2EntityCustomUpdateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.SimpleGen2EntityCustomUpdate", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityCustomUpdateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityCustomUpdateBusinessTransactionInput Input { get; set; }
        public SimpleGen2EntityCustomUpdateBusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            // Output is replaced first, so if the repository throws, QueryResult is null. An Id
            // never assigned is 0, and NewTextAtt and GetAuditFields may be null; all three are
            // passed unchanged.
            Output = new SimpleGen2EntityCustomUpdateBusinessTransactionOuput();
            Output.QueryResult=SimpleGen2EntityGenerated.Repository.SimpleGen2EntityCustomUpdate(Input.Id, Input.NewTextAtt, Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // The event becomes Name plus "Event", for example
            // AlraBex.ModelTests.SimpleGen2EntityCustomUpdateEvent. A blank CreditInfoDetail falls
            // back to UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
