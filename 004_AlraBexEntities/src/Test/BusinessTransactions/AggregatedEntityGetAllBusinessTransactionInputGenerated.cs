using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the input arguments of type AggregatedEntityGetAll
    /// </summary>
    public class AggregatedEntityGetAllBusinessTransactionInputGenerated
    {
        #region Properties

        /// <summary>
        /// If true will return the audit fields of the entity_CreatedBy, entity_CreatedDate, entity_UpdatedBy and entity_UpdateDate.
        /// Default is false which means they will be null.
        /// </summary>
        public bool? GetAuditFields {get; set;}

        #endregion Properties
    }
}
