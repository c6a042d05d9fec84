namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the input of the business transaction CUDCloneCompositionEntity1BusinessTransaction 
    /// </summary>
    public class CUDCloneCompositionEntity1BusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity1 to create
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity1> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity1 to update
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneCompositionEntity1> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneCompositionEntity1 to delete
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
