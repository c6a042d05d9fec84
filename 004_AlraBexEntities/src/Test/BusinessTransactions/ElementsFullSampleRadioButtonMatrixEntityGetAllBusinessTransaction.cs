/*
 * Concrete GetAll transaction for ElementsFullSampleRadioButtonMatrixEntity, adding a constructor
 * that takes its context objects from a parent transaction.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransaction : ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionGenerated
    {
        public ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // The base constructor has already called SetEventInfo; this call repeats it.
            SetEventInfo();
        }

        /// <summary>
        /// Passes on the parent's ApplicationInfo, SessionInfo and ProcessInfo with the default
        /// name and non-billable flag. A null parent throws NullReferenceException.
        /// </summary>
        public ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The custom name and billing flag pass straight to the generated base.
        /// </summary>
        public ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
