/*
 * Runs the get-all query for EntityWithoutDefaultOperationsAtServiceModel as a named business
 * transaction. A caller sets Input. The BusinessTransaction base drives the protected overrides:
 * ExecuteInternal fills a fresh Output from the entity's repository, and CreditQueueManagement
 * reports a credit event keyed by the transaction name. The short constructor fixes the name to
 * "AlraBex.Test.EntityWithoutDefaultOperationsAtServiceModelGetAll" and passes false for billable.
 */
#region using
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionGenerated: BusinessTransaction {
        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.EntityWithoutDefaultOperationsAtServiceModelGetAll", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }
        /// <summary>
        /// Overload for callers that supply their own name and billable flag instead of the fixed
        /// defaults.
        /// </summary>
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
        #region Properties
        /// <summary>
        /// Must be assigned before execution, because ExecuteInternal reads Input.GetAuditFields
        /// without a null check.
        /// </summary>
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionInput Input { get; set; }
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionOuput Output { get; set; }
        #endregion Properties
        #region Methods
        protected override void ExecuteInternal() {
// A new Output object replaces any earlier one, so a second run never keeps results from the
// first.
Output = new EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionOuput();
// GetAuditFields goes to the repository unchanged, including when it is null.
Output.QueryResult = AlraBex.Entities.Test.EntityWithoutDefaultOperationsAtServiceModelGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // The event name is Name plus "Event"; with the default name that gives
            // "AlraBex.Test.EntityWithoutDefaultOperationsAtServiceModelGetAllEvent". The detail
            // argument falls back to UniqueId as text when CreditInfoDetail is null, empty or only
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion Methods
    }
}
