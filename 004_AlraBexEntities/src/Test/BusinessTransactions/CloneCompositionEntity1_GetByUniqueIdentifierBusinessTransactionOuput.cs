/*
 * Result container for the CloneCompositionEntity1 get-by-unique-identifier transaction, a
 * BusinessTransactionOutput subtype.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionOuputGenerated
    public class CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Holds the single entity returned by GetByUniqueIdentifier; null until ExecuteInternal
        /// runs, and replaced with a new Output on each run.
        /// </summary>
        public CloneCompositionEntity1 QueryResult { get; set; }
    }
    #endregion CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionOuputGenerated

    #region CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionOuput
    public class CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionOuput : CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionOuputGenerated
    {
    }
    #endregion CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionOuput

}
