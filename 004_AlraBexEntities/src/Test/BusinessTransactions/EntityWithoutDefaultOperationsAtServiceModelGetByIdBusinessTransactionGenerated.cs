/*
 * Fetches one EntityWithoutDefaultOperationsAtServiceModel by key as a named business transaction.
 * The caller fills Input with Id and GetAuditFields. The base drives ExecuteInternal, which builds
 * a new Output whose QueryResult comes from the repository's GetById. CreditQueueManagement then
 * reports a credit event named after the transaction. The short constructor uses
 * "AlraBex.Test.EntityWithoutDefaultOperationsAtServiceModelGetById" and false for billable.
 */
#region using
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionGenerated: BusinessTransaction {
        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.EntityWithoutDefaultOperationsAtServiceModelGetById", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }
        /// <summary>
        /// Overload taking an explicit name and billable flag.
        /// </summary>
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
        #region Properties
        /// <summary>
        /// Must be set before execution; ExecuteInternal dereferences it for both Id and
        /// GetAuditFields.
        /// </summary>
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionInput Input { get; set; }
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion Properties
        #region Methods
        protected override void ExecuteInternal() {
// A fresh Output on each run discards the result of any previous run.
Output = new EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionOuput();
// Id is a long that defaults to 0 when never set. Both values are passed straight to the
// repository, which decides what a missing key yields.
Output.QueryResult = AlraBex.Entities.Test.EntityWithoutDefaultOperationsAtServiceModelGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // Sends the credit event as Name + "Event". When CreditInfoDetail is null, empty or
            // whitespace, UniqueId.ToString() is sent as the detail instead.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion Methods
    }
}
