/*
 * Generated base for the home-page transaction. It supplies default naming and typed Input and
 * Output. Its ExecuteInternal only creates an empty Output, and it sends the credit event through
 * EventCreditManagementHelper.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public abstract class InitHomePageModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public InitHomePageModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base("AlraBex.ViewElements.InitHomePageModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitHomePageModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// This class never assigns Input; it is only reached through this property.
        /// </summary>
        public InitHomePageModelBusinessTransactionInput Input { get; set; }

        public InitHomePageModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new InitHomePageModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // Passes CreditInfoDetail when it has non-whitespace text, and otherwise UniqueId as a
            // string. The event name is Name followed by "Event".
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
    }
}
