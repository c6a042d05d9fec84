/*
 * Generated base for the modal-dialog test transaction. It names the transaction, holds typed
 * Input and Output, and recreates Output in ExecuteInternal. It forwards a credit event with
 * company, user, name and detail to EventCreditManagementHelper.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public abstract class InitModalDialogBoxTestsModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public InitModalDialogBoxTestsModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base("AlraBex.ViewElements.InitModalDialogBoxTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitModalDialogBoxTestsModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitModalDialogBoxTestsModelBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Replaced with a new instance each time ExecuteInternal runs.
        /// </summary>
        public InitModalDialogBoxTestsModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new InitModalDialogBoxTestsModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // GetCreditParameterization, GetCompanyCode and GetUserCode come from the
            // BusinessTransaction base. The event name is Name plus "Event", and the detail falls
            // back to UniqueId text when CreditInfoDetail is blank.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
    }
}
