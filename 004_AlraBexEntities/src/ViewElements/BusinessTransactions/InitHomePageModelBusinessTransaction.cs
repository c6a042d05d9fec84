/*
 * Concrete home-page transaction with constructors only. Running it yields the empty home-page
 * Output made by the Generated base.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitHomePageModelBusinessTransaction : InitHomePageModelBusinessTransactionGenerated
    {
        public InitHomePageModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Builds a child in the parent's context by copying its application, session and process
        /// info. The default name InitHomePageModel and isBillable false then apply.
        /// </summary>
        public InitHomePageModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Passes a name and billable flag chosen by the caller straight through.
        /// </summary>
        public InitHomePageModelBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
