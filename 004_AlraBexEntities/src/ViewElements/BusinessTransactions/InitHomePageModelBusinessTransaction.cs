namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    /// <summary>
    /// Concrete home page step; the behaviour comes entirely from the generated base.
    /// </summary>
    public class InitHomePageModelBusinessTransaction : InitHomePageModelBusinessTransactionGenerated
    {
        public InitHomePageModelBusinessTransaction(Vortal.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Vortal.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Vortal.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Runs under the parent transaction's context objects.
        /// </summary>
        public InitHomePageModelBusinessTransaction(Vortal.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitHomePageModelBusinessTransaction(string btName, Vortal.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Vortal.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Vortal.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
