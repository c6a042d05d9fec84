namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Represents the output of the business transaction CUDCloneCompositionEntity2BusinessTransaction
    /// </summary>
    public class CUDCloneCompositionEntity2BusinessTransactionOuput : CUDCloneCompositionEntity2BusinessTransactionOuputGenerated
    {
        /// <summary> 
        /// Constructor for the CUDCloneCompositionEntity2BusinessTransactionOuput class
        /// </summary>
        public CUDCloneCompositionEntity2BusinessTransactionOuput()
        {
        }
    }
}
