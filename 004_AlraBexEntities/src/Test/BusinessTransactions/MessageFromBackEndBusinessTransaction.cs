/*
 * Declares a transaction named AlraBex.Test.MessageFromBackEnd that queries no repository.
 * Executing it only replaces Output with a new output object, and Input is never read. The credit
 * step is the same as in the data-fetching transactions: the helper receives Name, Name plus
 * "Event", and a detail string. The concrete subclass only forwards constructor arguments.
 */
#region Namespaces

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

using AlraBex.Entities;

#endregion

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Sets the name, Input/Output slots and credit handling; ExecuteInternal gives a new, empty
    /// output.
    /// </summary>
    public abstract class MessageFromBackEndBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors

        /// <summary>
        /// Defaults to the name AlraBex.Test.MessageFromBackEnd and marks the run as not billable.
        /// </summary>
        public MessageFromBackEndBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.MessageFromBackEnd", applicationInfo, sessionInfo, processInfo, false) { SetEventInfo(); }
        /// <summary>
        /// The caller picks both the name and billing, which changes the event name the credit step
        /// sends.
        /// </summary>
        public MessageFromBackEndBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion

        #region Parameters

        /// <summary>
        /// Declared for callers, but ExecuteInternal never reads it, so leaving it null does not
        /// cause a failure here.
        /// </summary>
        public MessageFromBackEndBusinessTransactionInput Input { get; set; }
        public MessageFromBackEndBusinessTransactionOuput Output { get; set; }

        protected override void ExecuteInternal()
        {
            // A new, empty output, as the other Init transactions give.
            Output = new MessageFromBackEndBusinessTransactionOuput();
        }

        #endregion

        #region CreditQueueManagement
        protected override void CreditQueueManagement()
        {
            // The event is AlraBex.Test.MessageFromBackEndEvent under the default name. The detail
            // is UniqueId.ToString() whenever CreditInfoDetail is null, empty or whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, (string.IsNullOrWhiteSpace(CreditInfoDetail) ? this.UniqueId.ToString() : CreditInfoDetail));
        }
        #endregion // CreditQueueManagement
    }

    public class MessageFromBackEndBusinessTransaction : MessageFromBackEndBusinessTransactionGenerated
    {
        #region Constructors

        public MessageFromBackEndBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
        /// <summary>
        /// Runs under the parent's application, session and process info; a null parent throws
        /// NullReferenceException.
        /// </summary>
        public MessageFromBackEndBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }
        public MessageFromBackEndBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }
        #endregion
    }
}
