/*
 * Defines the model-initialisation load-test business transaction. The generated base fixes the
 * name and billing flag. Its ExecuteInternal only replaces Output with a new empty output, and the
 * derived class inherits that without overriding it. Each constructor calls SetEventInfo, and
 * crediting reports an event named after the transaction.
 */
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    /// <summary>
    /// Generated base: runs with the fixed name "AlraBex.LoadTests.InitLoadTestsModel" and is
    /// not billable unless the five-argument constructor says so.
    /// </summary>
    public abstract class InitLoadTestsModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitLoadTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.LoadTests.InitLoadTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public InitLoadTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public InitLoadTestsModelBusinessTransactionInput Input { get; set; }
        public InitLoadTestsModelBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Output.FilePath is not set here, so a caller reading it after execution gets null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            this.Output = new InitLoadTestsModelBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // With the fixed name the event is "AlraBex.LoadTests.InitLoadTestsModelEvent". A
            // blank CreditInfoDetail is replaced by UniqueId as text.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class InitLoadTestsModelBusinessTransaction : InitLoadTestsModelBusinessTransactionGenerated
    {
        public InitLoadTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Takes the application, session and process info from the parent transaction. The
        /// parent's name and billing flag are not carried over.
        /// </summary>
        public InitLoadTestsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets a caller choose another name and billing flag while keeping the same execution.
        /// </summary>
        public InitLoadTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
