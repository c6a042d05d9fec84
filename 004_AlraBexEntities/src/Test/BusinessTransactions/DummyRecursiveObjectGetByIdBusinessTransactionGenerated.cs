/*
 * Loads one DummyRecursiveObject by Id through its repository under the name
 * AlraBex.Test.DummyRecursiveObjectGetById, and credits the run afterwards. Being abstract, it
 * runs only through a subclass.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public abstract class DummyRecursiveObjectGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public DummyRecursiveObjectGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("AlraBex.Test.DummyRecursiveObjectGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public DummyRecursiveObjectGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must hold the Id and audit flag before the run; it is read without a null check.
        /// </summary>
        public DummyRecursiveObjectGetByIdBusinessTransactionInput Input { get; set; }

        public DummyRecursiveObjectGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            Output = new DummyRecursiveObjectGetByIdBusinessTransactionOuput();
            // Id and GetAuditFields go to the repository unchanged, and QueryResult keeps whatever
            // GetById returns, including for an Id with no match.
            Output.QueryResult = DummyRecursiveObjectGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event is Name plus "Event"; a blank CreditInfoDetail falls back to UniqueId as
            // text.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
}
