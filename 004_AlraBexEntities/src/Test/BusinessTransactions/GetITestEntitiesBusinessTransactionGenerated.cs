/*
 * Declares the GetITestEntities transaction with Input, Output and credit reporting.
 * ExecuteInternal is supplied by the derived class. The short constructor fixes the name to
 * "AlraBex.Test.GetITestEntities" and passes false for billable.
 */
#region using
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class GetITestEntitiesBusinessTransactionGenerated: BusinessTransaction {
        //CTS
        public GetITestEntitiesBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.GetITestEntities", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }
        public GetITestEntitiesBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
        #region Properties
        /// <summary>
        /// Has no fields and is not read by the derived ExecuteInternal.
        /// </summary>
        public GetITestEntitiesBusinessTransactionInput Input { get; set; }
        public GetITestEntitiesBusinessTransactionOuput Output { get; set; }
        #endregion Properties
        #region Methods
        protected override void CreditQueueManagement() {
            // Credit event named Name + "Event", with UniqueId as text as the detail unless
            // CreditInfoDetail has non-whitespace content.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion Methods
    }
}
