namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the input of the business transaction CUDCloneBaseEntityBusinessTransaction 
    /// </summary>
    public class CUDCloneBaseEntityBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Gets or sets the list of CloneBaseEntity to create
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneBaseEntity> EntitiesToCreate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneBaseEntity to update
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneBaseEntity> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the list of CloneBaseEntity to delete
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
