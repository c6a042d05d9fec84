/*
 * Loads every CloneCompositionEntity2 the repository returns, as a business transaction, and
 * credits an event for the call. ExecuteInternal takes the audit-fields flag from Input and calls
 * CloneCompositionEntity2Generated.Repository.GetAll. It stores the list in a new Output.
 * CreditQueueManagement reports the call under the transaction's Name. The concrete subclass adds
 * constructors only, one reusing a parent transaction's context.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity2GetAllBusinessTransactionGenerated
    public abstract class CloneCompositionEntity2GetAllBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "AlraBex.Test.CloneCompositionEntity2GetAll"; isBillable is false.
        /// </summary>
        public CloneCompositionEntity2GetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("AlraBex.Test.CloneCompositionEntity2GetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity2GetAllBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Properties

        public CloneCompositionEntity2GetAllBusinessTransactionInput Input { get; set; }
        public CloneCompositionEntity2GetAllBusinessTransactionOuput Output { get; set; }

        #endregion

        /// <summary>
        /// GetAuditFields is the only argument, with no filter or paging. Input must be assigned,
        /// or reading it throws NullReferenceException. Output is a new instance on each run.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CloneCompositionEntity2GetAllBusinessTransactionOuput();

            Output.QueryResult = CloneCompositionEntity2Generated.Repository.GetAll(
                    Input.GetAuditFields
            );
        }

        protected override void CreditQueueManagement()
        {
            // The detail falls back to the UniqueId text when CreditInfoDetail is null, empty or
            // whitespace; otherwise it is sent as given.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }
    #endregion CloneCompositionEntity2GetAllBusinessTransactionGenerated

    #region CloneCompositionEntity2GetAllBusinessTransaction
    public class CloneCompositionEntity2GetAllBusinessTransaction : CloneCompositionEntity2GetAllBusinessTransactionGenerated
    {
        public CloneCompositionEntity2GetAllBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from parent under the default name; a
        /// null parent throws NullReferenceException.
        /// </summary>
        public CloneCompositionEntity2GetAllBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity2GetAllBusinessTransaction(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    #endregion CloneCompositionEntity2GetAllBusinessTransaction

}
