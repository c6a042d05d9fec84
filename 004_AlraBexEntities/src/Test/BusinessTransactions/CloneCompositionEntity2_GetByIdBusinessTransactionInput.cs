
/*
 * Arguments of the CloneCompositionEntity2 get-by-id transaction: the numeric Id and an optional
 * audit-fields flag.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity2GetByIdBusinessTransactionInputGenerated
    public class CloneCompositionEntity2GetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 if never set and reaches GetById unchanged.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Null unless assigned; passed through as is.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    #endregion CloneCompositionEntity2GetByIdBusinessTransactionInputGenerated

    #region CloneCompositionEntity2GetByIdBusinessTransactionInput
    public class CloneCompositionEntity2GetByIdBusinessTransactionInput: CloneCompositionEntity2GetByIdBusinessTransactionInputGenerated
    {
    }
    #endregion CloneCompositionEntity2GetByIdBusinessTransactionInput

}
