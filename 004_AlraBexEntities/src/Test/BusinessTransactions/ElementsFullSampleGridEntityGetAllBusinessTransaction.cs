/*
 * Concrete GetAll transaction for ElementsFullSampleGridEntity, which can be built from context
 * objects or from a parent transaction.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleGridEntityGetAllBusinessTransaction : ElementsFullSampleGridEntityGetAllBusinessTransactionGenerated
    {
        public ElementsFullSampleGridEntityGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Second SetEventInfo call on this instance; the base constructor made the first.
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's ApplicationInfo, SessionInfo and ProcessInfo with the default name
        /// and non-billable flag. A null parent raises NullReferenceException.
        /// </summary>
        public ElementsFullSampleGridEntityGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The name and billing flag go unchanged to the generated base.
        /// </summary>
        public ElementsFullSampleGridEntityGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
