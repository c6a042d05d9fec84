
/*
 * Arguments for the CloneCompositionEntity1 get-all transaction: only an optional audit-fields
 * flag.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity1GetAllBusinessTransactionInputGenerated
    public class CloneCompositionEntity1GetAllBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null by default and passed to GetAll unchanged.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    #endregion CloneCompositionEntity1GetAllBusinessTransactionInputGenerated

    #region CloneCompositionEntity1GetAllBusinessTransactionInput
    public class CloneCompositionEntity1GetAllBusinessTransactionInput: CloneCompositionEntity1GetAllBusinessTransactionInputGenerated
    {
    }
    #endregion CloneCompositionEntity1GetAllBusinessTransactionInput

}
