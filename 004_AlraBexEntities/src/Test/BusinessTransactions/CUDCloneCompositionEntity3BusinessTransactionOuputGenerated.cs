namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the output of the business transaction CUDCloneCompositionEntity3BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity3BusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of created CloneCompositionEntity3
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity3> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the list of updated CloneCompositionEntity3
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity3> UpdatedEntities { get; set; }
    }
}
