/*
 * Holds the AggregatedEntityGetById transaction's result, which is one entity rather than a list
 * as in the GetAll outputs.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the output of type AggregatedEntityGetById
    /// </summary>
    public class AggregatedEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties

        /// <summary>
        /// Set by the repository GetById call from Input.Id and Input.GetAuditFields.
        /// </summary>
        public AggregatedEntity QueryResult { get; set; }

        #endregion Properties
    }
}
