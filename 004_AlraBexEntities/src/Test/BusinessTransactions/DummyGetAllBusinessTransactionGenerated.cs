/*
 * Reads every Dummy through its repository as a business transaction. The caller fills Input, and
 * when ExecuteInternal runs the list lands in Output.QueryResult. The abstract layer fixes the
 * name AlraBex.Test.DummyGetAll, the query and the credit call. The concrete class only adds
 * constructors, one of which reuses a parent transaction's context.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public abstract class DummyGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public DummyGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("AlraBex.Test.DummyGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public DummyGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Has to be assigned before the run, since ExecuteInternal dereferences it directly.
        /// </summary>
        public DummyGetAllBusinessTransactionInput Input { get; set; }

        public DummyGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output on each run keeps results of separate runs apart.
            Output = new DummyGetAllBusinessTransactionOuput();
            // The nullable audit flag is passed through as is, so null reaches the repository
            // unchanged.
            Output.QueryResult = DummyGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // Credits the event Name plus "Event", with CreditInfoDetail as the detail unless it
            // is blank, in which case UniqueId as text is used.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class DummyGetAllBusinessTransaction : DummyGetAllBusinessTransactionGenerated
    {
        public DummyGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Borrows the parent's application, session and process info; a null parent fails before
        /// the body runs.
        /// </summary>
        public DummyGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public DummyGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
