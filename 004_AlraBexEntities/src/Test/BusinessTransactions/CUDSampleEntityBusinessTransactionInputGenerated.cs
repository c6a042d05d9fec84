namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region Imports

    using Fenlalio.CommonLibrary.Collections;

    #endregion

    /// <summary>
    /// Input of the Create Business Transaction that will create one instance of SampleEntity.
    /// </summary>
    public class CUDSampleEntityBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Create Entities
        /// </summary>
        public CustomList<SampleEntity> EntitiesToCreate { get; set; }

        /// <summary>
        /// Update Entities
        /// </summary>
        public CustomList<SampleEntity> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Delete Entities
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
