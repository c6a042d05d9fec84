/*
 * Abstract base of the employee search transaction. A run creates a new Output and hands
 * Input.QueryParameters unchanged to the Emp repository's EmployeeSearch, storing the returned
 * rows in QueryResult. Paging, ordering and filters all come from that parameter object. Credit
 * reporting uses Name plus Event.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public abstract class EmployeeSearchBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        
        /// <summary>
        /// Default construction path: the fixed name AlraBex.Sybetec.EmployeeSearch and
        /// non-billable. The five-argument overload takes both values from the caller.
        /// </summary>
        public EmployeeSearchBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("AlraBex.Sybetec.EmployeeSearch", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public EmployeeSearchBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        #endregion
        
		public EmployeeSearchBusinessTransactionInput Input
        {
            get;
            set;
        }

        public EmployeeSearchBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // Output is rebuilt on every run. QueryParameters is neither checked nor defaulted
            // here, so whatever the caller set, including null, reaches the repository as it is.
            this.Output = new EmployeeSearchBusinessTransactionOuput();
            this.Output.QueryResult = EmpGenerated.Repository.EmployeeSearch(Input.QueryParameters);
        }

        protected override void CreditQueueManagement()
        {
            // The detail is CreditInfoDetail, or the UniqueId as text when CreditInfoDetail is
            // null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          base.Name + "Event",
                                                          base.Name,
                                                          String.IsNullOrWhiteSpace(base.CreditInfoDetail) ? UniqueId.ToString() : base.CreditInfoDetail);
        }

    }
}
