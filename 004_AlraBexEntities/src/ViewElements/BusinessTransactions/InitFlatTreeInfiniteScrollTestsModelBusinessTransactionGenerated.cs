/*
 * Base layer for the flat-tree infinite-scroll transaction. It fixes the transaction name, holds
 * typed Input and Output, and replaces Output on each execution. It also reports a credit event
 * when CreditQueueManagement is called.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public abstract class InitFlatTreeInfiniteScrollTestsModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public InitFlatTreeInfiniteScrollTestsModelBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base("AlraBex.ViewElements.InitFlatTreeInfiniteScrollTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public InitFlatTreeInfiniteScrollTestsModelBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        public InitFlatTreeInfiniteScrollTestsModelBusinessTransactionInput Input { get; set; }

        public InitFlatTreeInfiniteScrollTestsModelBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new Output replaces any earlier one, so a subclass must call this before it sets
            // output values, or those values are lost.
            Output = new InitFlatTreeInfiniteScrollTestsModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event". The detail falls back to UniqueId as text when
            // CreditInfoDetail is null, empty or whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(base.GetCreditParameterization(), base.GetCompanyCode(), base.GetUserCode(), base.Name + "Event", base.Name, string.IsNullOrWhiteSpace(base.CreditInfoDetail) ? base.UniqueId.ToString() : base.CreditInfoDetail);
        }
    }
}
