namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

    /// <summary>
    /// Represents the final class for the business transaction that executes the Create, Update and Delete operations of 
    /// the entity type CloneCompositionEntity2
    /// </summary>
    public class CUDCloneCompositionEntity2BusinessTransaction : CUDCloneCompositionEntity2BusinessTransactionGenerated
    {
        /// <summary> 
        /// Constructor for the CUDCloneCompositionEntity2BusinessTransaction class
        /// </summary>
        public CUDCloneCompositionEntity2BusinessTransaction(
            ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, 
            ProcessInfo processInfo)
            :base(applicationInfo, sessionInfo, processInfo) 
            {   
                // This runs after the base constructor, which has already called SetEventInfo.
                this.SetEventInfo();
            }


        /// <summary> 
        /// Constructor for the CUDCloneCompositionEntity2BusinessTransaction class
        /// </summary>
        /// <param name="parent">Parent business transaction</param>
        public CUDCloneCompositionEntity2BusinessTransaction(BusinessTransaction parent)
            :base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
            {   
                // The parent lends only its application, session and process info. This
                // transaction keeps the default name and is not billable.
                this.SetEventInfo();
            }

        /// <summary> 
        /// Constructor for the CUDCloneCompositionEntity2BusinessTransaction class
        /// </summary>
        public CUDCloneCompositionEntity2BusinessTransaction(
            string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            :base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
            {   
                // The caller chooses the transaction name and whether it is billable. SetEventInfo
                // has already run once in the base constructor.
                this.SetEventInfo();
            }
    }
}
