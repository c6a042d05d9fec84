/*
 * Base of the sample transaction family. The concrete ExecuteInternal first asks the virtual
 * CreateOutput for an output object, then copies the responsible user and login company into it.
 * When the input's context value is non-empty, it also stores a processed context value.
 * Subclasses change the output type by overriding CreateOutput, as the derived transaction does,
 * while the abstract layer holds Input, Output and the credit call.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public abstract class SampleBusinessTransactionBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
    {
        public SampleBusinessTransactionBusinessTransactionGenerated(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base("AlraBex.Test.SampleBusinessTransaction", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        public SampleBusinessTransactionBusinessTransactionGenerated(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Read by ExecuteInternal without a null check, so it must be set before the run.
        /// </summary>
        public SampleBusinessTransactionBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Typed as the sample output, so a subclass can store any output derived from it here.
        /// </summary>
        public SampleBusinessTransactionBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Credits an event named after the transaction, for example
        /// "AlraBex.Test.SampleBusinessTransaction" gives
        /// "AlraBex.Test.SampleBusinessTransactionEvent".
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

    public class SampleBusinessTransactionBusinessTransaction : SampleBusinessTransactionBusinessTransactionGenerated
    {
        public SampleBusinessTransactionBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public SampleBusinessTransactionBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public SampleBusinessTransactionBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Must come first, because the next lines write into Output, and an override decides
            // which output type they write into.
            CreateOutput();
            Output.UserName = ResponsibleUser;
            Output.CompanyCode = LoginCompanyCode;
            // Only the input's emptiness is tested; the stored text comes from the context entry
            // "SampleBusinessTransaction", not from the input. A context value "abc" gives
            // "Processed : abc", while a null or empty input leaves the field as CreateOutput left
            // it.
            if (!string.IsNullOrEmpty(Input.SampleBusinessTransactionContextValue))
            {
                Output.SampleBusinessTransactionContextValue = "Processed : " + GetContextValue("SampleBusinessTransaction");
            }
        }

        /// <summary>
        /// An override must assign Output, since ExecuteInternal dereferences it right after this
        /// call.
        /// </summary>
        protected virtual void CreateOutput()
        {
            Output = new SampleBusinessTransactionBusinessTransactionOuput();
        }
    }
}
