/*
 * Reads every DummyRecursiveObject through its repository as a business transaction. The caller
 * fills Input, and when ExecuteInternal runs the list is stored in Output.QueryResult. The
 * abstract layer fixes the name AlraBex.Test.DummyRecursiveObjectGetAll, the query and the credit
 * call. The concrete class contributes only constructors, one of which reuses a parent
 * transaction's application, session and process info.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public abstract class DummyRecursiveObjectGetAllBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public DummyRecursiveObjectGetAllBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("AlraBex.Test.DummyRecursiveObjectGetAll", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public DummyRecursiveObjectGetAllBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Set this before the run; ExecuteInternal reads GetAuditFields from it without checking
        /// for null.
        /// </summary>
        public DummyRecursiveObjectGetAllBusinessTransactionInput Input { get; set; }

        public DummyRecursiveObjectGetAllBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // Created fresh each run, so the output never mixes results from two runs.
            Output = new DummyRecursiveObjectGetAllBusinessTransactionOuput();
            // The audit flag is forwarded untouched, null included; its meaning is left to the
            // repository.
            Output.QueryResult = DummyRecursiveObjectGenerated.Repository.GetAll(Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The credited event is Name plus "Event"; if CreditInfoDetail is null, empty or
            // whitespace, the detail becomes UniqueId as text.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class DummyRecursiveObjectGetAllBusinessTransaction : DummyRecursiveObjectGetAllBusinessTransactionGenerated
    {
        public DummyRecursiveObjectGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies application, session and process info from parent; passing null throws before the
        /// body runs.
        /// </summary>
        public DummyRecursiveObjectGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public DummyRecursiveObjectGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
