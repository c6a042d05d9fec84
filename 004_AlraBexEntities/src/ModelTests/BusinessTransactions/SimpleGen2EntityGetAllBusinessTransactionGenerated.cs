/*
 * Loads all SimpleGen2Entity records through SimpleGen2EntityGenerated.Repository.GetAll and
 * credits the call. The class is abstract, so it runs only through a derived type. Callers set
 * Input.GetAuditFields, ExecuteInternal fills a new Output with the result, and
 * CreditQueueManagement reports under Name.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public abstract class SimpleGen2EntityGetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixed name AlraBex.ModelTests.SimpleGen2EntityGetAll, with isBillable false.
        /// </summary>
        public SimpleGen2EntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.ModelTests.SimpleGen2EntityGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
        public SimpleGen2EntityGetAllBusinessTransactionInput Input { get; set; }
        public SimpleGen2EntityGetAllBusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            // Output is created before the query, so a failing GetAll leaves QueryResult null. The
            // nullable GetAuditFields is forwarded as is, and a null Input throws here.
            Output = new SimpleGen2EntityGetAllBusinessTransactionOuput();
            Output.QueryResult=SimpleGen2EntityGenerated.Repository.GetAll(Input.GetAuditFields);
        }
        protected override void CreditQueueManagement()
        {
            // For example, the default name gives AlraBex.ModelTests.SimpleGen2EntityGetAllEvent.
            // The detail is CreditInfoDetail, or UniqueId as text when it is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),GetCompanyCode(),GetUserCode(),Name + "Event",Name,String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
