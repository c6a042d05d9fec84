namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region Imports

    using Fenlalio.CommonLibrary.Collections;

    #endregion

    /// <summary>
    /// Input of the Create Business Transaction that will create one instance of RootEntityWithSingleComposition.
    /// </summary>
    public class CUDRootEntityWithSingleCompositionBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Create Entities
        /// </summary>
        public CustomList<RootEntityWithSingleComposition> EntitiesToCreate { get; set; }

        /// <summary>
        /// Update Entities
        /// </summary>
        public CustomList<RootEntityWithSingleComposition> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Delete Entities
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
