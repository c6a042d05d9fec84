namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the output of the business transaction CUDCloneCompositionEntity4BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity4BusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of created CloneCompositionEntity4
        /// </summary>
        public CustomList<AlraBex.Entities.CloneCompositionEntity4> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the list of updated CloneCompositionEntity4
        /// </summary>
        public CustomList<AlraBex.Entities.CloneCompositionEntity4> UpdatedEntities { get; set; }
    }
}
