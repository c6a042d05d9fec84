/*
 * Gives the flat-tree infinite-scroll test transaction its concrete, constructible type. It has no
 * ExecuteInternal override, so a run only yields the fresh Output from the Generated base, and its
 * RootRows stays 0.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitFlatTreeInfiniteScrollTestsModelBusinessTransaction : InitFlatTreeInfiniteScrollTestsModelBusinessTransactionGenerated
    {
        public InitFlatTreeInfiniteScrollTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Copies application, session and process info from an existing transaction, so the new
        /// one runs in the same context. The fixed name from the Generated base applies.
        /// </summary>
        public InitFlatTreeInfiniteScrollTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitFlatTreeInfiniteScrollTestsModelBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
