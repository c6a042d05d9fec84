/*
 * Generated base for the MVC view span test transaction. Its constructors either fix the name or
 * take one, and ExecuteInternal resets Output to a new instance. CreditQueueManagement reports a
 * credit event named after the transaction.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public abstract class InitMVCViewSpanTestsModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public InitMVCViewSpanTestsModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base("AlraBex.ViewElements.InitMVCViewSpanTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Named form for callers that need a different name or a billable run.
        /// </summary>
        public InitMVCViewSpanTestsModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitMVCViewSpanTestsModelBusinessTransactionInput Input { get; set; }

        public InitMVCViewSpanTestsModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Anything set on Output before this runs is lost. An override should call this first,
            // as the currency-box transaction does.
            Output = new InitMVCViewSpanTestsModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // The credit detail is CreditInfoDetail, or UniqueId as text when that is null or
            // whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
    }
}
