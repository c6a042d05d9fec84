/*
 * Concrete modal-dialog test transaction. Its constructors forward to the base and call
 * SetEventInfo. With no ExecuteInternal override, execution produces an Output whose members are
 * all null.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitModalDialogBoxTestsModelBusinessTransaction : InitModalDialogBoxTestsModelBusinessTransactionGenerated
    {
        public InitModalDialogBoxTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Shares the parent's application, session and process info so both run in one context,
        /// then takes the default modal-dialog name.
        /// </summary>
        public InitModalDialogBoxTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// The name and billable flag come from the caller.
        /// </summary>
        public InitModalDialogBoxTestsModelBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
