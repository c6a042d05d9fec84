
/*
 * Arguments of the CloneCompositionEntity1 get-by-id transaction: the numeric Id and an optional
 * audit-fields flag.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity1GetByIdBusinessTransactionInputGenerated
    public class CloneCompositionEntity1GetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 if unset and reaches GetById unchanged.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Null unless set, and passed through as is.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    #endregion CloneCompositionEntity1GetByIdBusinessTransactionInputGenerated

    #region CloneCompositionEntity1GetByIdBusinessTransactionInput
    public class CloneCompositionEntity1GetByIdBusinessTransactionInput: CloneCompositionEntity1GetByIdBusinessTransactionInputGenerated
    {
    }
    #endregion CloneCompositionEntity1GetByIdBusinessTransactionInput

}
