/*
 * Fetches one CloneBaseEntity by its numeric Id as a business transaction and records a credit
 * event for the call. The abstract generated class holds the work: ExecuteInternal reads Input,
 * asks CloneBaseEntityGenerated.Repository.GetById for the entity and stores it in a new Output.
 * CreditQueueManagement reports the call under the transaction's Name. The concrete subclass only
 * adds constructors, including one that reuses the application, session and process context of a
 * parent transaction. Input must be assigned before the transaction runs.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneBaseEntityGetByIdBusinessTransactionGenerated
    public abstract class CloneBaseEntityGetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Uses the fixed name "AlraBex.Test.CloneBaseEntityGetById" and isBillable false, then
        /// calls SetEventInfo once the base constructor has finished.
        /// </summary>
        public CloneBaseEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("AlraBex.Test.CloneBaseEntityGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CloneBaseEntityGetByIdBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Properties

        public CloneBaseEntityGetByIdBusinessTransactionInput Input { get; set; }
        public CloneBaseEntityGetByIdBusinessTransactionOuput Output { get; set; }

        #endregion

        /// <summary>
        /// Replaces Output with a new instance on every run, so no result from an earlier run
        /// survives. Input has no default, so running with Input unset throws
        /// NullReferenceException at Input.Id. A null GetAuditFields is handed to GetById
        /// unchanged.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CloneBaseEntityGetByIdBusinessTransactionOuput();

            Output.QueryResult = CloneBaseEntityGenerated.Repository.GetById(
            Input.Id,
             Input.GetAuditFields);


        }

        /// <summary>
        /// Records one credit event whose event name is the transaction name plus "Event", e.g.
        /// "AlraBex.Test.CloneBaseEntityGetByIdEvent".
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The last argument is CreditInfoDetail unless it is null, empty or only whitespace;
            // then UniqueId as text is used instead, so a detail of "  " falls back to the
            // UniqueId.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }
    #endregion CloneBaseEntityGetByIdBusinessTransactionGenerated

    #region CloneBaseEntityGetByIdBusinessTransaction
    public class CloneBaseEntityGetByIdBusinessTransaction : CloneBaseEntityGetByIdBusinessTransactionGenerated
    {
        public CloneBaseEntityGetByIdBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo runs here after the generated constructor has already called it, so
            // each construction calls it twice.
            SetEventInfo();
        }

        /// <summary>
        /// The parent's members are read before any base constructor runs, so a null parent throws
        /// NullReferenceException. The default name and isBillable false apply.
        /// </summary>
        public CloneBaseEntityGetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CloneBaseEntityGetByIdBusinessTransaction(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    #endregion CloneBaseEntityGetByIdBusinessTransaction

}
