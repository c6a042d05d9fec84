/*
 * Defines a load-test business transaction that always fails. The generated base builds an empty
 * output and handles crediting, and the derived class then throws a WCF FaultException<string>.
 * Every constructor sets event info. The parent constructor reuses the caller's application,
 * session and process data under the fixed name.
 */
using System.ServiceModel;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.LoadTests.BusinessTransactions
{
    /// <summary>
    /// Generated base: runs with the fixed name "AlraBex.LoadTests.ExceptionLoadTest" and is
    /// not billable unless the five-argument constructor says so.
    /// </summary>
    public abstract class ExceptionLoadTestBusinessTransactionGenerated : BusinessTransaction
    {
        public ExceptionLoadTestBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.LoadTests.ExceptionLoadTest", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public ExceptionLoadTestBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public ExceptionLoadTestBusinessTransactionInput Input { get; set; }
        public ExceptionLoadTestBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            this.Output = new ExceptionLoadTestBusinessTransactionOuput();
        }

        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", so "AlraBex.LoadTests.ExceptionLoadTest"
            // becomes "AlraBex.LoadTests.ExceptionLoadTestEvent". The detail falls back to
            // UniqueId as text when CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }
    }

    public class ExceptionLoadTestBusinessTransaction : ExceptionLoadTestBusinessTransactionGenerated
    {
        public ExceptionLoadTestBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already called SetEventInfo, and it runs again here once
            // this derived part is built.
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's application, session and process info, so this transaction runs
        /// under the fixed name and is not billable whatever the parent's settings.
        /// </summary>
        public ExceptionLoadTestBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public ExceptionLoadTestBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Runs first so Output holds a fresh empty output before the throw below.
            base.ExecuteInternal();

            FaultCode fault = new FaultCode("666");
            // Throws unconditionally. The string detail and the reason are both the class name,
            // and the fault code comes from the line above.
            throw new FaultException<string>("ExceptionLoadTestBusinessTransaction", "ExceptionLoadTestBusinessTransaction", fault);
        }

    }
}
