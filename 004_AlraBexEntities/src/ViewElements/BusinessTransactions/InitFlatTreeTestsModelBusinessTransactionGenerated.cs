/*
 * Generated base for the flat-tree test transaction. Its constructors set the name and billing
 * flag, and ExecuteInternal swaps in an empty Output. CreditQueueManagement sends a credit event
 * built from the transaction's name, company, user and detail.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public abstract class InitFlatTreeTestsModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public InitFlatTreeTestsModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base("AlraBex.ViewElements.InitFlatTreeTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitFlatTreeTestsModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            // SetEventInfo runs here, and again in each subclass constructor after this one
            // returns.
            SetEventInfo();
        }

        public InitFlatTreeTestsModelBusinessTransactionInput Input { get; set; }

        public InitFlatTreeTestsModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Discards any previous Output, so a subclass that fills output must call this first.
            Output = new InitFlatTreeTestsModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // Example: with the fixed name, the event passed is
            // AlraBex.ViewElements.InitFlatTreeTestsModelEvent. When CreditInfoDetail is blank,
            // the detail is UniqueId.ToString().
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
    }
}
