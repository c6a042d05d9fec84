namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the input of the business transaction CUDCloneCompositionEntity4BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity4BusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity4 to create
        /// </summary>
        public CustomList<AlraBex.Entities.CloneCompositionEntity4> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity4 to update
        /// </summary>
        public CustomList<AlraBex.Entities.CloneCompositionEntity4> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity4 to delete
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
