/*
 * Transaction shell around a SimpleGen2EntityAttGrp3 result, carrying typed Input and Output plus
 * the shared credit reporting. Execution builds a new Output object. CreditQueueManagement reports
 * using the transaction's Name and either CreditInfoDetail or UniqueId.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityAttGrp3BTMBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name AlraBex.ModelTests.SimpleGen2EntityAttGrp3BTM with isBillable false.
        /// </summary>
        public SimpleGen2EntityAttGrp3BTMBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.SimpleGen2EntityAttGrp3BTM", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityAttGrp3BTMBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityAttGrp3BTMBusinessTransactionInput Input { get; set; }
        public SimpleGen2EntityAttGrp3BTMBusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            // Replaces any earlier Output with a new instance; its Entity property is not assigned
            // here.
            Output = new SimpleGen2EntityAttGrp3BTMBusinessTransactionOuput();
        }
        protected override void CreditQueueManagement()
        {
            // Event name is Name plus "Event". The detail falls back to UniqueId when
            // CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
