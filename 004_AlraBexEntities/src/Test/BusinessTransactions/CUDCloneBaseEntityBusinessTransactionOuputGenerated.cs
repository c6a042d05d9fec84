namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>
    /// Represents the base for the output of the business transaction CUDCloneBaseEntityBusinessTransaction 
    /// </summary>
    public class CUDCloneBaseEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Gets or sets the list of created CloneBaseEntity
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneBaseEntity> CreatedEntities { get; set; }

        /// <summary>
        /// Gets or sets the list of updated CloneBaseEntity
        /// </summary>
        public CustomList<AlraBex.Entities.Test.CloneBaseEntity> UpdatedEntities { get; set; }
    }
}
