/*
 * Runs a lookup of one MarriageList by key as a framework BusinessTransaction named
 * AlraBex.Test.MarriageListGetById. A caller fills Input.Id and optionally Input.GetAuditFields.
 * ExecuteInternal passes both to MarriageListGenerated.Repository.GetById, then places the
 * returned MarriageList in a newly built Output. CreditQueueManagement reports the run to the
 * credit helper, using Name for the event and CreditInfoDetail or UniqueId as detail. The concrete
 * subclass exposes three constructors that only forward to the abstract base.
 */
#region Namespaces

using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using AlraBex.Entities;

#endregion

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region Base Class



    public abstract class MarriageListGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Uses the default name AlraBex.Test.MarriageListGetById and isBillable false.
        /// </summary>
        public MarriageListGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.MarriageListGetById", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        public MarriageListGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion

        #region Parameters

        public MarriageListGetByIdBusinessTransactionInput Input { get; set; }
        public MarriageListGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute

        /// <summary>
        /// Input must be assigned beforehand, or reading Input.Id throws. Id is not validated here,
        /// and a repeat run overwrites Output.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MarriageListGetByIdBusinessTransactionOuput();
            Output.QueryResult =  MarriageListGenerated.Repository.GetById(Input.Id, Input.GetAuditFields );
        }

        #endregion
        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // Under the default name the event is AlraBex.Test.MarriageListGetByIdEvent. A
            // CreditInfoDetail of null, "" or spaces is replaced by UniqueId.ToString().
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion // CreditQueueManagement
    }

    public class MarriageListGetByIdBusinessTransaction : MarriageListGetByIdBusinessTransactionGenerated
    {
        #region Constructors

        public MarriageListGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Copies context from the parent and keeps the default name and billing; a null parent
        /// throws NullReferenceException.
        /// </summary>
        public MarriageListGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public MarriageListGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion
    }


    #endregion // Base Class

    #region Input

    public class MarriageListGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }
        /// <summary>
        /// Forwarded to GetById without a default, even when null.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class MarriageListGetByIdBusinessTransactionInput : MarriageListGetByIdBusinessTransactionInputGenerated
    {
    }

    #endregion // Input

    #region Output

    public class MarriageListGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// GetById's result, stored without a not-found check.
        /// </summary>
        public MarriageList QueryResult { get; set; }
    }

    public class MarriageListGetByIdBusinessTransactionOuput : MarriageListGetByIdBusinessTransactionOuputGenerated
    {
    }

    #endregion // Output

}
