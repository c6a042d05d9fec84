/*
 * Fetches one CloneCompositionEntity1 by its string unique identifier as a business transaction,
 * then credits an event for it. ExecuteInternal hands UniqueIdentifier and GetAuditFields from
 * Input to CloneCompositionEntity1Generated.Repository.GetByUniqueIdentifier. It stores the answer
 * in a freshly created Output. CreditQueueManagement records one event named after the
 * transaction's Name. The concrete subclass only adds constructors, one of them taking context
 * from a parent transaction. Callers assign Input before the transaction runs.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionGenerated
    public abstract class CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "AlraBex.Test.CloneCompositionEntity1GetByUniqueIdentifier" with isBillable
        /// false; SetEventInfo follows the base constructor.
        /// </summary>
        public CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("AlraBex.Test.CloneCompositionEntity1GetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Properties

        public CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
        public CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

        #endregion

        /// <summary>
        /// The old Output is replaced before the lookup. UniqueIdentifier and GetAuditFields go to
        /// the repository without checks, so null values pass through. A null Input throws
        /// NullReferenceException.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionOuput();

            Output.QueryResult = CloneCompositionEntity1Generated.Repository.GetByUniqueIdentifier(
                    Input.UniqueIdentifier,
                    Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // When CreditInfoDetail is null, empty or whitespace, the UniqueId text becomes the
            // detail; otherwise CreditInfoDetail is sent as given.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }
    #endregion CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionGenerated

    #region CloneCompositionEntity1GetByUniqueIdentifierBusinessTransaction
    public class CloneCompositionEntity1GetByUniqueIdentifierBusinessTransaction : CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionGenerated
    {
        public CloneCompositionEntity1GetByUniqueIdentifierBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// A null parent throws NullReferenceException when its ApplicationInfo is read; otherwise
        /// the default name is used.
        /// </summary>
        public CloneCompositionEntity1GetByUniqueIdentifierBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity1GetByUniqueIdentifierBusinessTransaction(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    #endregion CloneCompositionEntity1GetByUniqueIdentifierBusinessTransaction

}
