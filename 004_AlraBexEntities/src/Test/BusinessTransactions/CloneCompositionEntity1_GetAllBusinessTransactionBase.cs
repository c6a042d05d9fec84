/*
 * Loads every CloneCompositionEntity1 the repository returns, as a business transaction, and
 * credits an event for the call. ExecuteInternal takes only the audit-fields flag from Input and
 * calls CloneCompositionEntity1Generated.Repository.GetAll. It places the resulting list in a new
 * Output. CreditQueueManagement then reports the call under the transaction's Name. The concrete
 * subclass adds constructors, one of which borrows a parent transaction's context.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity1GetAllBusinessTransactionGenerated
    public abstract class CloneCompositionEntity1GetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "AlraBex.Test.CloneCompositionEntity1GetAll", not billable.
        /// </summary>
        public CloneCompositionEntity1GetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("AlraBex.Test.CloneCompositionEntity1GetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity1GetAllBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Properties

        public CloneCompositionEntity1GetAllBusinessTransactionInput Input { get; set; }
        public CloneCompositionEntity1GetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        /// <summary>
        /// No filter or paging is passed; GetAuditFields is the only argument. Input must still be
        /// assigned, since reading GetAuditFields from a null Input throws NullReferenceException.
        /// Output is rebuilt on every run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CloneCompositionEntity1GetAllBusinessTransactionOuput();

            Output.QueryResult = CloneCompositionEntity1Generated.Repository.GetAll(
                    Input.GetAuditFields
            );
        }

        protected override void CreditQueueManagement()
        {
            // Uses CreditInfoDetail as the detail unless it is null, empty or whitespace, in which
            // case the UniqueId text is recorded.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }
    #endregion CloneCompositionEntity1GetAllBusinessTransactionGenerated

    #region CloneCompositionEntity1GetAllBusinessTransaction
    public class CloneCompositionEntity1GetAllBusinessTransaction : CloneCompositionEntity1GetAllBusinessTransactionGenerated
    {
        public CloneCompositionEntity1GetAllBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Uses the parent's ApplicationInfo, SessionInfo and ProcessInfo with the default name; a
        /// null parent throws NullReferenceException.
        /// </summary>
        public CloneCompositionEntity1GetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity1GetAllBusinessTransaction(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    #endregion CloneCompositionEntity1GetAllBusinessTransaction

}
