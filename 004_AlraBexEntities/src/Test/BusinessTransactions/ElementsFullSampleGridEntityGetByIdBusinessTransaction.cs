/*
 * Concrete GetById transaction for ElementsFullSampleGridEntity, built from explicit context
 * objects or from a parent transaction.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleGridEntityGetByIdBusinessTransaction : ElementsFullSampleGridEntityGetByIdBusinessTransactionGenerated
    {
        public ElementsFullSampleGridEntityGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // SetEventInfo already ran in the base constructor and runs again here.
            SetEventInfo();
        }

        /// <summary>
        /// Takes its context from parent but keeps the fixed name and non-billable setting. A null
        /// parent throws NullReferenceException before the base constructor runs.
        /// </summary>
        public ElementsFullSampleGridEntityGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Forwards the custom name and billing flag to the generated base.
        /// </summary>
        public ElementsFullSampleGridEntityGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
