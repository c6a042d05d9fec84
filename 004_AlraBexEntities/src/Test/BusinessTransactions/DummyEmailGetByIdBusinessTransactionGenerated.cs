/*
 * Loads one DummyEmail by Id through its repository as a business transaction. The caller fills
 * Input with the Id and audit flag, and when ExecuteInternal runs the entity is left in
 * Output.QueryResult. The abstract layer fixes the name AlraBex.Test.DummyEmailGetById, the lookup
 * and the credit call. The concrete class adds only constructors, including one that reuses a
 * parent transaction's context.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public abstract class DummyEmailGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public DummyEmailGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("AlraBex.Test.DummyEmailGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public DummyEmailGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Must be set before the run; ExecuteInternal reads Id and GetAuditFields from it without
        /// a null check.
        /// </summary>
        public DummyEmailGetByIdBusinessTransactionInput Input { get; set; }

        public DummyEmailGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Replaced on every run, so a second run never returns the previous entity.
            Output = new DummyEmailGetByIdBusinessTransactionOuput();
            // Id and GetAuditFields go to the repository as given; what comes back for an Id with
            // no match is decided there, and QueryResult simply holds it.
            Output.QueryResult = DummyEmailGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event is Name plus "Event"; when CreditInfoDetail is null, empty or whitespace,
            // UniqueId as text is the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class DummyEmailGetByIdBusinessTransaction : DummyEmailGetByIdBusinessTransactionGenerated
    {
        public DummyEmailGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Runs under the parent's application, session and process info; parent must not be null.
        /// </summary>
        public DummyEmailGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public DummyEmailGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
