/*
 * Fetches one CloneCompositionEntity2 by numeric Id as a business transaction and credits an event
 * for the call. ExecuteInternal passes Id and GetAuditFields from Input to
 * CloneCompositionEntity2Generated.Repository.GetById. It keeps the result in a new Output.
 * CreditQueueManagement reports the call under the transaction's Name. The concrete subclass adds
 * only constructors, one built from a parent transaction's context.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity2GetByIdBusinessTransactionGenerated
    public abstract class CloneCompositionEntity2GetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "AlraBex.Test.CloneCompositionEntity2GetById", not billable.
        /// </summary>
        public CloneCompositionEntity2GetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("AlraBex.Test.CloneCompositionEntity2GetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity2GetByIdBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Properties

        public CloneCompositionEntity2GetByIdBusinessTransactionInput Input { get; set; }
        public CloneCompositionEntity2GetByIdBusinessTransactionOuput Output { get; set; }

        #endregion

        /// <summary>
        /// A new Output replaces the previous one on each run. A null Input throws
        /// NullReferenceException at Input.Id. An unset Id of 0 is sent to GetById as is.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CloneCompositionEntity2GetByIdBusinessTransactionOuput();

            Output.QueryResult = CloneCompositionEntity2Generated.Repository.GetById(
            Input.Id,
             Input.GetAuditFields);


        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail is CreditInfoDetail unless it is
            // null, empty or whitespace, in which case UniqueId.ToString() is used.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }
    #endregion CloneCompositionEntity2GetByIdBusinessTransactionGenerated

    #region CloneCompositionEntity2GetByIdBusinessTransaction
    public class CloneCompositionEntity2GetByIdBusinessTransaction : CloneCompositionEntity2GetByIdBusinessTransactionGenerated
    {
        public CloneCompositionEntity2GetByIdBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Uses the parent's context with the default name; a null parent throws
        /// NullReferenceException.
        /// </summary>
        public CloneCompositionEntity2GetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity2GetByIdBusinessTransaction(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    #endregion CloneCompositionEntity2GetByIdBusinessTransaction

}
