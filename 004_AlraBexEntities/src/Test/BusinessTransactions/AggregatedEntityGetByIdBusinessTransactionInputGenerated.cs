using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the input arguments of type AggregatedEntityGetById
    /// </summary>
    public class AggregatedEntityGetByIdBusinessTransactionInputGenerated
    {
        #region Properties

        /// <summary>
        /// The Id of the AggregatedEntity
        /// </summary>
        public long Id {get; set;}

        /// <summary>
        /// If true will return the audit fields of the entity_CreatedBy, entity_CreatedDate, entity_UpdatedBy and entity_UpdateDate.
        /// Default is false which means they will be null.
        /// </summary>
        public bool? GetAuditFields {get; set;}

        #endregion Properties
    }
}
