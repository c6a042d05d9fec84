namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    /// <summary>
    /// Concrete flat tree step with no extra logic, so every Output member stays at its default.
    /// </summary>
    public class InitFlatTreeTestsModelBusinessTransaction : InitFlatTreeTestsModelBusinessTransactionGenerated
    {
        public InitFlatTreeTestsModelBusinessTransaction(Vortal.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Vortal.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Vortal.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes application, session and process info from the parent transaction.
        /// </summary>
        public InitFlatTreeTestsModelBusinessTransaction(Vortal.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitFlatTreeTestsModelBusinessTransaction(string btName, Vortal.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Vortal.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Vortal.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
