namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the input of the business transaction CUDCloneCompositionEntity2BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity2BusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity2 to create
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity2> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity2 to update
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity2> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity2 to delete
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
