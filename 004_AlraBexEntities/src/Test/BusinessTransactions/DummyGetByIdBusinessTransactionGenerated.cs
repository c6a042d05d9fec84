/*
 * Loads one Dummy by Id through its repository as a business transaction. The caller fills Input,
 * and when ExecuteInternal runs the entity ends up in Output.QueryResult. The abstract layer fixes
 * the name AlraBex.Test.DummyGetById, the lookup and the credit call. The concrete class adds only
 * constructors, one of which takes context from a parent transaction.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public abstract class DummyGetByIdBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public DummyGetByIdBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("AlraBex.Test.DummyGetById", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public DummyGetByIdBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Needs to be set before the run; Id and GetAuditFields are read from it with no null
        /// check.
        /// </summary>
        public DummyGetByIdBusinessTransactionInput Input { get; set; }

        public DummyGetByIdBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new output object per run, so an earlier entity is never left behind.
            Output = new DummyGetByIdBusinessTransactionOuput();
            // Both arguments reach the repository unchanged; an Id with no match yields whatever
            // GetById returns, stored as is.
            Output.QueryResult = DummyGenerated.Repository.GetById(Input.Id, Input.GetAuditFields);
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name with "Event" appended; a blank CreditInfoDetail is replaced
            // by UniqueId as text.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class DummyGetByIdBusinessTransaction : DummyGetByIdBusinessTransactionGenerated
    {
        public DummyGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Takes the three info objects from parent, which must not be null.
        /// </summary>
        public DummyGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public DummyGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
