namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Represents the output of the business transaction CUDCloneCompositionEntity3BusinessTransaction
    /// </summary>
    public class CUDCloneCompositionEntity3BusinessTransactionOuput : CUDCloneCompositionEntity3BusinessTransactionOuputGenerated
    {
        /// <summary> 
        /// Constructor for the CUDCloneCompositionEntity3BusinessTransactionOuput class
        /// </summary>
        public CUDCloneCompositionEntity3BusinessTransactionOuput()
        {
        }
    }
}
