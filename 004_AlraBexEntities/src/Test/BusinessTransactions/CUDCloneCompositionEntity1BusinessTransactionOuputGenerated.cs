namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the output of the business transaction CUDCloneCompositionEntity1BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity1BusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of created CloneCompositionEntity1
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity1> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the list of updated CloneCompositionEntity1
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity1> UpdatedEntities { get; set; }
    }
}
