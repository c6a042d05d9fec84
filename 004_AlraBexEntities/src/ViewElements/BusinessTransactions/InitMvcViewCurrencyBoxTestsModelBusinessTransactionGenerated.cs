/*
 * Generated base for the currency-box test transaction. It names the transaction and holds typed
 * Input and Output. Its ExecuteInternal creates the empty Output that the subclass then fills with
 * currency data, and CreditQueueManagement sends the credit event.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public abstract class InitMvcViewCurrencyBoxTestsModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base("AlraBex.ViewElements.InitMvcViewCurrencyBoxTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionInput Input { get; set; }

        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // The subclass override calls this first and then sets CurrencyCode and CurrencyCodes
            // on the new instance.
            Output = new InitMvcViewCurrencyBoxTestsModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // Event name example: AlraBex.ViewElements.InitMvcViewCurrencyBoxTestsModelEvent. The
            // detail is CreditInfoDetail, or UniqueId as text when that is null or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
    }
}
