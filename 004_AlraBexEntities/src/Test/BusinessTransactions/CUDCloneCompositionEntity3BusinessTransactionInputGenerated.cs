namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the input of the business transaction CUDCloneCompositionEntity3BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity3BusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity3 to create
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity3> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity3 to update
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity3> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity3 to delete
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
