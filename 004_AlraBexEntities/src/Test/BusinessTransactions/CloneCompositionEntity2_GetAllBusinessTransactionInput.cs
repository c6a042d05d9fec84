
/*
 * Arguments for the CloneCompositionEntity2 get-all transaction: only an optional audit-fields
 * flag.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity2GetAllBusinessTransactionInputGenerated
    public class CloneCompositionEntity2GetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null by default; GetAll receives it unchanged.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    #endregion CloneCompositionEntity2GetAllBusinessTransactionInputGenerated

    #region CloneCompositionEntity2GetAllBusinessTransactionInput
    public class CloneCompositionEntity2GetAllBusinessTransactionInput: CloneCompositionEntity2GetAllBusinessTransactionInputGenerated
    {
    }
    #endregion CloneCompositionEntity2GetAllBusinessTransactionInput

}
