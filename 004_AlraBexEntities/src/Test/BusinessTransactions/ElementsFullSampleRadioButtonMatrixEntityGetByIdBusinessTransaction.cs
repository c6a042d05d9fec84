/*
 * Concrete GetById transaction for ElementsFullSampleRadioButtonMatrixEntity, which can be built
 * from explicit context objects or from a parent transaction.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransaction : ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionGenerated
    {
        public ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Runs SetEventInfo a second time, after the base constructor's call.
            SetEventInfo();
        }

        /// <summary>
        /// Borrows the parent's ApplicationInfo, SessionInfo and ProcessInfo while using the fixed
        /// name and non-billable flag. A null parent causes NullReferenceException.
        /// </summary>
        public ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The custom name and billing flag are forwarded unchanged to the generated base.
        /// </summary>
        public ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
