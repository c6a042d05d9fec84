namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Represents the output of the business transaction CUDCloneCompositionEntity4BusinessTransaction
    /// </summary>
    public class CUDCloneCompositionEntity4BusinessTransactionOuput : CUDCloneCompositionEntity4BusinessTransactionOuputGenerated
    {
        /// <summary> 
        /// Constructor for the CUDCloneCompositionEntity4BusinessTransactionOuput class
        /// </summary>
        public CUDCloneCompositionEntity4BusinessTransactionOuput()
        {
        }
    }
}
