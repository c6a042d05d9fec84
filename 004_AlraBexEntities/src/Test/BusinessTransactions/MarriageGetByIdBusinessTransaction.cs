/*
 * Runs a lookup of a single Marriage by key as a framework BusinessTransaction named
 * AlraBex.Test.MarriageGetById. The caller sets Input.Id and, optionally, Input.GetAuditFields.
 * ExecuteInternal forwards both to MarriageGenerated.Repository.GetById and stores the returned
 * Marriage in a newly created Output. Afterwards, CreditQueueManagement reports the run to the
 * credit helper using Name. The concrete subclass only adds constructors, including one that
 * copies a parent transaction's context.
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



    public abstract class MarriageGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Fixed name and isBillable false; the next overload takes both from the caller.
        /// </summary>
        public MarriageGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.MarriageGetById", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        public MarriageGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion

        #region Parameters

        public MarriageGetByIdBusinessTransactionInput Input { get; set; }
        public MarriageGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion

        #region Execute

        /// <summary>
        /// Input must be non-null before execution. Id is a long with no range check here, so 0 or
        /// a negative value reaches GetById unchanged.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new MarriageGetByIdBusinessTransactionOuput();
            Output.QueryResult =  MarriageGenerated.Repository.GetById(Input.Id, Input.GetAuditFields );
        }

        #endregion
        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // The event name is Name + "Event", for example AlraBex.Test.MarriageGetByIdEvent. The
            // detail is CreditInfoDetail unless that is blank, in which case UniqueId.ToString()
            // is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion // CreditQueueManagement
    }

    public class MarriageGetByIdBusinessTransaction : MarriageGetByIdBusinessTransactionGenerated
    {
        #region Constructors

        public MarriageGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Shares the parent's ApplicationInfo, SessionInfo and ProcessInfo, and uses the default
        /// name and billing setting.
        /// </summary>
        public MarriageGetByIdBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public MarriageGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion
    }


    #endregion // Base Class

    #region Input

    public class MarriageGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }
        /// <summary>
        /// Passed through to GetById as given, null included.
        /// </summary>
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class MarriageGetByIdBusinessTransactionInput : MarriageGetByIdBusinessTransactionInputGenerated
    {
    }

    #endregion // Input

    #region Output

    public class MarriageGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Set to GetById's return value; no check for a missing row happens here.
        /// </summary>
        public Marriage QueryResult { get; set; }
    }

    public class MarriageGetByIdBusinessTransactionOuput : MarriageGetByIdBusinessTransactionOuputGenerated
    {
    }

    #endregion // Output

}
