namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;

    /// <summary>
    /// Represents the output of the business transaction CUDChildEntityListBusinessTransaction
    /// </summary>
    public class CUDChildEntityListBusinessTransactionOuput : CUDChildEntityListBusinessTransactionOuputGenerated
    {
        /// <summary> 
        /// Constructor for the CUDChildEntityListBusinessTransactionOuput class
        /// </summary>
        public CUDChildEntityListBusinessTransactionOuput()
        {
        }
    }
}
