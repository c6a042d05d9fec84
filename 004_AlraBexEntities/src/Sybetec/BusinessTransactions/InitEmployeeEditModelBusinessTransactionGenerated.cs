/*
 * Abstract base of the employee edit-model transaction, with the fixed default name
 * AlraBex.Sybetec.InitEmployeeEditModel and the non-billable flag. Its ExecuteInternal only makes
 * sure an Output exists and leaves the loading of data to the concrete subclass. Credit handling
 * reports Name with Event appended.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    public abstract class InitEmployeeEditModelBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        
        public InitEmployeeEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("AlraBex.Sybetec.InitEmployeeEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public InitEmployeeEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        
        #endregion
        
		public InitEmployeeEditModelBusinessTransactionInput Input
        {
            get;
            set;
        }

        public InitEmployeeEditModelBusinessTransactionOuput Output
        {
            get;
            set;
        }

        protected override void ExecuteInternal()
        {
            // Unlike the create and search transactions, this keeps an Output the caller already
            // set. Values placed there beforehand, such as CurrentEmployee or CurrentEmployeeId,
            // therefore survive the run.
            if( Output == null)
            {
                Output = new InitEmployeeEditModelBusinessTransactionOuput();
            }
        }

        protected override void CreditQueueManagement()
        {
            // The credit detail is CreditInfoDetail unless that is null, empty or whitespace, in
            // which case UniqueId as text is sent instead.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(),
                                                          this.GetCompanyCode(),
                                                          this.GetUserCode(),
                                                          base.Name + "Event",
                                                          base.Name,
                                                          String.IsNullOrWhiteSpace(base.CreditInfoDetail) ? UniqueId.ToString() : base.CreditInfoDetail);
        }

    }
}
