/*
 * Abstract base of the employee create-model transaction. It fixes the default name
 * AlraBex.Sybetec.InitEmployeeCreateModel and the non-billable flag, holds Input and Output, and
 * reports credit usage. It declares no ExecuteInternal, so the concrete
 * InitEmployeeCreateModelBusinessTransaction provides all the execution logic.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public abstract class InitEmployeeCreateModelBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        
        /// <summary>
        /// The concrete class's three-argument and parent-based constructors both come through
        /// here, so they always get this name.
        /// </summary>
        public InitEmployeeCreateModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("AlraBex.Sybetec.InitEmployeeCreateModel", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public InitEmployeeCreateModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        #endregion
        
		public InitEmployeeCreateModelBusinessTransactionInput Input
        {
            get;
            set;
        }

        public InitEmployeeCreateModelBusinessTransactionOuput Output
        {
            get;
            set;
        }

        /// <summary>
        /// The event name is Name with Event appended; for example,
        /// AlraBex.Sybetec.InitEmployeeCreateModel reports
        /// AlraBex.Sybetec.InitEmployeeCreateModelEvent. The credit detail falls back to UniqueId
        /// as text when CreditInfoDetail is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          base.Name + "Event",
                                                          base.Name,
                                                          String.IsNullOrWhiteSpace(base.CreditInfoDetail) ? UniqueId.ToString() : base.CreditInfoDetail);
        }

    }
}
