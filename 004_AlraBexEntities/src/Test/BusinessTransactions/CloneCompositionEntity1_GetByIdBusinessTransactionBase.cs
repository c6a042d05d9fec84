/*
 * Fetches one CloneCompositionEntity1 by numeric Id as a business transaction and credits an event
 * for the call. ExecuteInternal reads Id and GetAuditFields from Input, calls
 * CloneCompositionEntity1Generated.Repository.GetById and keeps the result in a new Output.
 * CreditQueueManagement reports the call under the transaction's Name. The concrete subclass adds
 * only constructors, one reusing a parent transaction's context.
 */
using System;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity1GetByIdBusinessTransactionGenerated
    public abstract class CloneCompositionEntity1GetByIdBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default name "AlraBex.Test.CloneCompositionEntity1GetById" and isBillable false.
        /// </summary>
        public CloneCompositionEntity1GetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base("AlraBex.Test.CloneCompositionEntity1GetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity1GetByIdBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #region Properties

        public CloneCompositionEntity1GetByIdBusinessTransactionInput Input { get; set; }
        public CloneCompositionEntity1GetByIdBusinessTransactionOuput Output { get; set; }

        #endregion

        /// <summary>
        /// Output is recreated on each run. Input must be set first, because Input.Id on a null
        /// Input throws NullReferenceException. An Id left at its default of 0 is still sent to
        /// GetById.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new CloneCompositionEntity1GetByIdBusinessTransactionOuput();

            Output.QueryResult = CloneCompositionEntity1Generated.Repository.GetById(
            Input.Id,
             Input.GetAuditFields);


        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail is CreditInfoDetail, or
            // UniqueId.ToString() when that is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

    }
    #endregion CloneCompositionEntity1GetByIdBusinessTransactionGenerated

    #region CloneCompositionEntity1GetByIdBusinessTransaction
    public class CloneCompositionEntity1GetByIdBusinessTransaction : CloneCompositionEntity1GetByIdBusinessTransactionGenerated
    {
        public CloneCompositionEntity1GetByIdBusinessTransaction(ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies context from parent under the default name; a null parent throws
        /// NullReferenceException.
        /// </summary>
        public CloneCompositionEntity1GetByIdBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public CloneCompositionEntity1GetByIdBusinessTransaction(string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
    #endregion CloneCompositionEntity1GetByIdBusinessTransaction

}
