/*
 * Fetches one SimpleEntity by Id through SimpleEntityGenerated.Repository.GetById and credits the
 * call. Callers fill Input with Id and an optional GetAuditFields flag. ExecuteInternal places the
 * repository's return value in a new Output, and CreditQueueManagement sends the event derived
 * from Name.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name AlraBex.ModelTests.SimpleEntityGetById; never billable through this
        /// constructor.
        /// </summary>
        public SimpleEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.SimpleEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public SimpleEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public SimpleEntityGetByIdBusinessTransactionInput Input { get; set; }
        public SimpleEntityGetByIdBusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            // Output is recreated on each run, so a failing lookup leaves QueryResult null. Input
            // must be set: a null Input throws before the repository is called. An Id that was
            // never assigned is 0, and 0 is what GetById receives.
            Output = new SimpleEntityGetByIdBusinessTransactionOuput();
            Output.QueryResult=SimpleEntityGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // For example, the default name yields the event
            // AlraBex.ModelTests.SimpleEntityGetByIdEvent. A blank CreditInfoDetail is replaced by
            // UniqueId's text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
