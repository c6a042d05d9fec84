using System;
using System.Linq;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationAttributesEntityGetAllBusinessTransaction
    /// </summary>
    public class AggregationAttributesEntityGetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Nullable so that callers can leave the choice unset; the value, null included, is passed
        /// to the repository as it stands.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationAttributesEntityGetAllBusinessTransactionInput : AggregationAttributesEntityGetAllBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Business transaction generated code, maintain all business logic in AggregationAttributesEntityGetAllBusinessTransaction
    /// </summary>
    public class AggregationAttributesEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Filled by ExecuteInternal with the result of the repository GetAll call, unchanged.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AggregationAttributesEntity> QueryResult { get; set; }

    }

    /// <summary>
    /// Class used to expose properties to child business transaction
    /// </summary>
    public class AggregationAttributesEntityGetAllBusinessTransactionOuput : AggregationAttributesEntityGetAllBusinessTransactionOuputGenerated
    {
    }
}
