/*
 * Declares the error-test transaction with its Input, Output and credit reporting. It has no
 * ExecuteInternal of its own; the derived class supplies the one that throws. The short
 * constructor fixes the name to "AlraBex.Test.ErrorBusinessTransaction" and passes false for
 * billable.
 */
#region using
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class ErrorBusinessTransactionBusinessTransactionGenerated: BusinessTransaction {
        //CTS
        public ErrorBusinessTransactionBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.ErrorBusinessTransaction", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }
        public ErrorBusinessTransactionBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
        #region Properties
        /// <summary>
        /// Supplies Message and Code for the thrown exception, so it must be assigned before
        /// execution.
        /// </summary>
        public ErrorBusinessTransactionBusinessTransactionInput Input { get; set; }
        public ErrorBusinessTransactionBusinessTransactionOuput Output { get; set; }
        #endregion Properties
        #region Methods
        protected override void CreditQueueManagement() {
            // Credit event named Name + "Event". The detail is UniqueId as text unless
            // CreditInfoDetail has non-whitespace content.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion Methods
    }
}
