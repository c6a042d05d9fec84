/*
 * Holds the AggregatedEntityAll transaction's result; its ExecuteInternal builds a new instance on
 * each run and then fills QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the output of type AggregatedEntityAll
    /// </summary>
    public class AggregatedEntityAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        /// <summary>
        /// Filled by the repository GetAll call, which is passed Input.GetAuditFields.
        /// </summary>
        public CustomList<AggregatedEntity> QueryResult { get; set; }

        #endregion Properties
    }
}
