/*
 * Concrete flat-tree test transaction. It adds only constructors, so execution uses the base
 * ExecuteInternal and produces an Output whose members are all null.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitFlatTreeTestsModelBusinessTransaction : InitFlatTreeTestsModelBusinessTransactionGenerated
    {
        public InitFlatTreeTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Reuses the parent's application, session and process info. The base then applies the
        /// fixed InitFlatTreeTestsModel name with isBillable false.
        /// </summary>
        public InitFlatTreeTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Lets a caller choose the name and billable flag instead of the fixed defaults.
        /// </summary>
        public InitFlatTreeTestsModelBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
