/*
 * Fetches one CloneBaseEntity by its string unique identifier as a business transaction and
 * credits an event for the call. ExecuteInternal takes UniqueIdentifier and GetAuditFields from
 * Input and passes them to CloneBaseEntityGenerated.Repository.GetByUniqueIdentifier. It stores
 * the answer in a new Output. CreditQueueManagement reports the call with an event name built from
 * Name. The concrete subclass supplies constructors only, one of them copying context from a
 * parent transaction. Input must be set before execution.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneBaseEntityGetByUniqueIdentifierBusinessTransactionGenerated
    public abstract class CloneBaseEntityGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the name to "AlraBex.Test.CloneBaseEntityGetByUniqueIdentifier" and isBillable to
        /// false; the other constructor lets callers choose both.
        /// </summary>
        public CloneBaseEntityGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("AlraBex.Test.CloneBaseEntityGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CloneBaseEntityGetByUniqueIdentifierBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Properties

        public CloneBaseEntityGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
        public CloneBaseEntityGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        #endregion

        /// <summary>
        /// A new Output is created on each run before the lookup, so the previous QueryResult is
        /// discarded. Both Input values are passed through without checks, so a null
        /// UniqueIdentifier reaches the repository as null. Input itself being null throws
        /// NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CloneBaseEntityGetByUniqueIdentifierBusinessTransactionOuput();

            Output.QueryResult = CloneBaseEntityGenerated.Repository.GetByUniqueIdentifier(
                    Input.UniqueIdentifier,
                    Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail is CreditInfoDetail, or
            // UniqueId.ToString() when CreditInfoDetail is null, empty or whitespace; for example
            // a null detail yields the UniqueId text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }
    #endregion CloneBaseEntityGetByUniqueIdentifierBusinessTransactionGenerated

    #region CloneBaseEntityGetByUniqueIdentifierBusinessTransaction
    public class CloneBaseEntityGetByUniqueIdentifierBusinessTransaction : CloneBaseEntityGetByUniqueIdentifierBusinessTransactionGenerated
    {
        public CloneBaseEntityGetByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds with the default name from the parent's ApplicationInfo, SessionInfo and
        /// ProcessInfo; a null parent throws NullReferenceException.
        /// </summary>
        public CloneBaseEntityGetByUniqueIdentifierBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CloneBaseEntityGetByUniqueIdentifierBusinessTransaction(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    #endregion CloneBaseEntityGetByUniqueIdentifierBusinessTransaction

}
