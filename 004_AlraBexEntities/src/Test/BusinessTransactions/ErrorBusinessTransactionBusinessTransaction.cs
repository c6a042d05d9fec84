/*
 * Test transaction whose run always fails. ExecuteInternal throws a FenlalioBaseException built
 * from the input's Message and Code, so Output is never filled by a run. The constructors only
 * forward context and call SetEventInfo.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;

#endregion using

namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ErrorBusinessTransactionBusinessTransaction : ErrorBusinessTransactionBusinessTransactionGenerated {

        //CTS
        public ErrorBusinessTransactionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }

        /// <summary>
        /// Shares the parent's application, session and process context; the name and billable flag
        /// are the generated defaults.
        /// </summary>
        public ErrorBusinessTransactionBusinessTransaction(BusinessTransaction parent): base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

        /// <summary>
        /// Lets a caller set its own name and billable flag.
        /// </summary>
        public ErrorBusinessTransactionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

        protected override void ExecuteInternal() {
            // Message is the first argument and Code the second. If Input was never set, a
            // NullReferenceException is raised instead of this exception.
            throw new FenlalioBaseException(Input.Message, Input.Code);
        }
    }
}
