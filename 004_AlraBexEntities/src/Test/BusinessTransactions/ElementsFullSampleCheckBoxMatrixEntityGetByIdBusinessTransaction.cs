/*
 * Concrete GetById transaction for ElementsFullSampleCheckBoxMatrixEntity, which can be built from
 * explicit context objects or from a parent transaction.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransaction : ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransactionGenerated
    {
        public ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
        {
            // Repeats the SetEventInfo call that the base constructor has already made.
            SetEventInfo();
        }

        /// <summary>
        /// Shares the parent's ApplicationInfo, SessionInfo and ProcessInfo but not its name or
        /// billing flag, which take the fixed defaults. A null parent throws
        /// NullReferenceException.
        /// </summary>
        public ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Passes the name and billing flag straight through to the generated base.
        /// </summary>
        public ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
