namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Represents the output of the business transaction CUDCloneCompositionEntity1BusinessTransaction
    /// </summary>
    public class CUDCloneCompositionEntity1BusinessTransactionOuput : CUDCloneCompositionEntity1BusinessTransactionOuputGenerated
    {
        /// <summary> 
        /// Constructor for the CUDCloneCompositionEntity1BusinessTransactionOuput class
        /// </summary>
        public CUDCloneCompositionEntity1BusinessTransactionOuput()
        {
        }
    }
}
