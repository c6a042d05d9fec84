/*
 * Extends the sample transaction so one run yields a richer output. The inherited ExecuteInternal
 * calls the overridden CreateOutput, which builds the derived output from the derived input, and
 * then fills the sample fields on that same object. The abstract layer fixes the name and the
 * credit call, and the concrete class supplies the output. Each constructor level calls
 * SetEventInfo, so it runs once per level.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public abstract class DerivedBusinessTransactionBusinessTransactionGenerated : SampleBusinessTransactionBusinessTransaction
    {
        /// <summary>
        /// Goes through the sample class's named constructor, so this transaction is created as
        /// AlraBex.Test.DerivedBusinessTransaction with isBillable false.
        /// </summary>
        public DerivedBusinessTransactionBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("AlraBex.Test.DerivedBusinessTransaction", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public DerivedBusinessTransactionBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Only delegates, so the run is the sample's: CreateOutput first, then the user, company
        /// and context fields.
        /// </summary>
        protected override void ExecuteInternal()
        {
            base.ExecuteInternal();
        }

        /// <summary>
        /// Same arguments as the sample's credit call: the event is Name plus "Event", and the
        /// detail falls back to UniqueId text when CreditInfoDetail is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                GetCreditParameterization(),
                GetCompanyCode(),
                GetUserCode(),
                Name + "Event",
                Name,
                string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }

    public class DerivedBusinessTransactionBusinessTransaction : DerivedBusinessTransactionBusinessTransactionGenerated
    {
        public DerivedBusinessTransactionBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies application, session and process info from an existing transaction; parent must
        /// not be null, since its properties are read before any body runs.
        /// </summary>
        public DerivedBusinessTransactionBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public DerivedBusinessTransactionBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void CreateOutput()
        {
            var DerivedBusinessTransactionBusinessTransactionOuput = new DerivedBusinessTransactionBusinessTransactionOuput();
            // The cast throws InvalidCastException unless Input is the derived input type. For
            // InputInDerived "abc" the result is "abcServer", and a null InputInDerived gives just
            // "Server".
            DerivedBusinessTransactionBusinessTransactionOuput.OutputFromDerived = ((DerivedBusinessTransactionBusinessTransactionInput)Input).InputInDerived + "Server";
            // Assigned before the sample ExecuteInternal writes UserName and CompanyCode into it.
            Output = DerivedBusinessTransactionBusinessTransactionOuput;
        }
    }
}
