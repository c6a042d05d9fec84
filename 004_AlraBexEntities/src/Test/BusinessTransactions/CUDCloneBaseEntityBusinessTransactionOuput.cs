namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Represents the output of the business transaction CUDCloneBaseEntityBusinessTransaction
    /// </summary>
    public class CUDCloneBaseEntityBusinessTransactionOuput : CUDCloneBaseEntityBusinessTransactionOuputGenerated
    {
        /// <summary> 
        /// Constructor for the CUDCloneBaseEntityBusinessTransactionOuput class
        /// </summary>
        public CUDCloneBaseEntityBusinessTransactionOuput()
        {
        }
    }
}
