/*
 * Lists all GrandChildListEntity records as a named business transaction. After the caller sets
 * Input, ExecuteInternal builds a new Output from the repository's GetAll, and
 * CreditQueueManagement reports an event named after the transaction. The default name is
 * "AlraBex.Test.GrandChildListEntityGetAll", not billable.
 */
#region using
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    public abstract class GrandChildListEntityGetAllBusinessTransactionGenerated: BusinessTransaction {
        //CTS
        public GrandChildListEntityGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.GrandChildListEntityGetAll", applicationInfo, sessionInfo, processInfo, false){ SetEventInfo(); }
        public GrandChildListEntityGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable){ SetEventInfo(); }
        #region Properties
        /// <summary>
        /// Must be set before execution; ExecuteInternal reads GetAuditFields from it unchecked.
        /// </summary>
        public GrandChildListEntityGetAllBusinessTransactionInput Input { get; set; }
        public GrandChildListEntityGetAllBusinessTransactionOuput Output { get; set; }
        #endregion Properties
        #region Methods
        protected override void ExecuteInternal() {
// A new Output per run replaces the last result.
Output = new GrandChildListEntityGetAllBusinessTransactionOuput();
// GetAuditFields is passed through unchanged, null included.
Output.QueryResult = AlraBex.Entities.Test.GrandChildListEntityGenerated.Repository.GetAll(this.Input.GetAuditFields);
        }

        protected override void CreditQueueManagement() {
            // Event name is Name + "Event", giving "AlraBex.Test.GrandChildListEntityGetAllEvent"
            // under the default name. A blank CreditInfoDetail is replaced by UniqueId as text.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
        #endregion Methods
    }
}
