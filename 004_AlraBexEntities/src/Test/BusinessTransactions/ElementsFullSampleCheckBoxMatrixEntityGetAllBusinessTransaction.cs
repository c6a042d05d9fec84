/*
 * Concrete GetAll transaction for ElementsFullSampleCheckBoxMatrixEntity, with an extra
 * constructor that reuses another transaction's context objects.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransaction : ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransactionGenerated
    {
        public ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor already called SetEventInfo; this call repeats it on the same
            // instance.
            SetEventInfo();
        }

        /// <summary>
        /// Copies the parent's ApplicationInfo, SessionInfo and ProcessInfo into the default-named,
        /// non-billable form. Passing null fails with NullReferenceException in the initializer.
        /// </summary>
        public ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Forwards the custom name and billing flag unchanged to the generated base.
        /// </summary>
        public ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
