/*
 * Concrete, instantiable DummyRecursiveObject GetById transaction, with an extra constructor that
 * takes its context objects from another transaction.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyRecursiveObjectGetByIdBusinessTransaction : DummyRecursiveObjectGetByIdBusinessTransactionGenerated
    {
        public DummyRecursiveObjectGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already called SetEventInfo, so it runs a second time here
            // on the same instance.
            SetEventInfo();
        }

        /// <summary>
        /// Takes ApplicationInfo, SessionInfo and ProcessInfo from parent and keeps the fixed name
        /// and non-billable setting. A null parent throws NullReferenceException before any base
        /// constructor runs.
        /// </summary>
        public DummyRecursiveObjectGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes the custom name and billing flag unchanged to the generated base.
        /// </summary>
        public DummyRecursiveObjectGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
