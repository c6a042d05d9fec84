/*
 * Loads all SimpleEntity records through SimpleEntityGenerated.Repository.GetAll and records a
 * credit event for the call. Callers assign Input first. ExecuteInternal then stores the
 * repository result in a fresh Output, and CreditQueueManagement reports under the transaction's
 * Name.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleEntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name AlraBex.ModelTests.SimpleEntityGetAll, with isBillable false.
        /// </summary>
        public SimpleEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.SimpleEntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public SimpleEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public SimpleEntityGetAllBusinessTransactionInput Input { get; set; }
        public SimpleEntityGetAllBusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            // Output is replaced before the query runs. If GetAll throws, QueryResult stays null
            // instead of keeping a previous run's list. A null Input throws NullReferenceException
            // on the next line.
            Output = new SimpleEntityGetAllBusinessTransactionOuput();
            Output.QueryResult=SimpleEntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // AlraBex.ModelTests.SimpleEntityGetAllEvent. The detail is UniqueId as text when
            // CreditInfoDetail is null, empty or whitespace only.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
