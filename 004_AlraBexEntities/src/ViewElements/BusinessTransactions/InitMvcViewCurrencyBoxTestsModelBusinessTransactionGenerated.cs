namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    /// <summary>
    /// Generated base for the currency box page, fixed to its own transaction name and isBillable
    /// false.
    /// </summary>
    public abstract class InitMvcViewCurrencyBoxTestsModelBusinessTransactionGenerated : Vortal.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionGenerated(Vortal.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Vortal.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Vortal.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base("AlraBex.ViewElements.InitMvcViewCurrencyBoxTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose the name and billing flag.
        /// </summary>
        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionGenerated(string btName, Vortal.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Vortal.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Vortal.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionInput Input { get; set; }

        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Creates the Output that the subclass fills in; it must run before any Output access.
        /// </summary>
        protected override void ExecuteInternal()
        {
            Output = new InitMvcViewCurrencyBoxTestsModelBusinessTransactionOuput();
        }

        /// <summary>
        /// Credits usage as name plus "Event", falling back to the UniqueId when CreditInfoDetail
        /// is blank.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Vortal.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
    }
}
