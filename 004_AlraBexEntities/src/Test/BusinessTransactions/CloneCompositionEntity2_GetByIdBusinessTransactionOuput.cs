/*
 * Result container for the CloneCompositionEntity2 get-by-id transaction, derived from
 * BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity2GetByIdBusinessTransactionOuputGenerated
    public class CloneCompositionEntity2GetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal assigns the value returned by GetById; a new Output is
        /// created on every run.
        /// </summary>
        public CloneCompositionEntity2 QueryResult { get; set; }
    }
    #endregion CloneCompositionEntity2GetByIdBusinessTransactionOuputGenerated

    #region CloneCompositionEntity2GetByIdBusinessTransactionOuput
    public class CloneCompositionEntity2GetByIdBusinessTransactionOuput : CloneCompositionEntity2GetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion CloneCompositionEntity2GetByIdBusinessTransactionOuput

}
