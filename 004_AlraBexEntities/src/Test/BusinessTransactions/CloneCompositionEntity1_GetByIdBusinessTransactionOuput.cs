/*
 * Result container for the CloneCompositionEntity1 get-by-id transaction, derived from
 * BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity1GetByIdBusinessTransactionOuputGenerated
    public class CloneCompositionEntity1GetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal stores the value returned by GetById; each run gets a new
        /// Output.
        /// </summary>
        public CloneCompositionEntity1 QueryResult { get; set; }
    }
    #endregion CloneCompositionEntity1GetByIdBusinessTransactionOuputGenerated

    #region CloneCompositionEntity1GetByIdBusinessTransactionOuput
    public class CloneCompositionEntity1GetByIdBusinessTransactionOuput : CloneCompositionEntity1GetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion CloneCompositionEntity1GetByIdBusinessTransactionOuput

}
