namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the output of the business transaction CUDCloneCompositionEntity2BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity2BusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of created CloneCompositionEntity2
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity2> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the list of updated CloneCompositionEntity2
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity2> UpdatedEntities { get; set; }
    }
}
