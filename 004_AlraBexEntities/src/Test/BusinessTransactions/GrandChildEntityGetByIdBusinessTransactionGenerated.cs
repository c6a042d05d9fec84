/*
 * Fetches one GrandChildEntity by key as a named business transaction. The caller sets Input.Id
 * and GetAuditFields, ExecuteInternal stores the repository's GetById result in a fresh Output,
 * and CreditQueueManagement reports an event named after the transaction. The default name is
 * "AlraBex.Test.GrandChildEntityGetById", not billable.
 */
#region using
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class GrandChildEntityGetByIdBusinessTransactionGenerated: BusinessTransaction {
        //CTS
        public GrandChildEntityGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.GrandChildEntityGetById", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }
        public GrandChildEntityGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
        #region Properties
        /// <summary>
        /// Must be assigned first, because ExecuteInternal reads Id and GetAuditFields from it
        /// directly.
        /// </summary>
        public GrandChildEntityGetByIdBusinessTransactionInput Input { get; set; }
        public GrandChildEntityGetByIdBusinessTransactionOuput Output { get; set; }
        #endregion Properties
        #region Methods
        protected override void ExecuteInternal() {
// A fresh Output per run prevents a stale QueryResult from surviving.
Output = new GrandChildEntityGetByIdBusinessTransactionOuput();
// An unset Id arrives as 0. The repository decides what an unknown key returns.
Output.QueryResult = AlraBex.Entities.Test.GrandChildEntityGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // Sends Name + "Event", and uses UniqueId as text when CreditInfoDetail is null, empty
            // or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion Methods
    }
}
