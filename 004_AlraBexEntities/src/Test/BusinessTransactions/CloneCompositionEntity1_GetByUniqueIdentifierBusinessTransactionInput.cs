
/*
 * Arguments of the CloneCompositionEntity1 get-by-unique-identifier transaction: the identifier
 * string and an optional audit-fields flag.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionInputGenerated
    public class CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null if never assigned; passed to GetByUniqueIdentifier as is, with no trimming or
        /// format check.
        /// </summary>
        public string UniqueIdentifier { get; set; }
        /// <summary>
        /// Nullable, so an unset flag reaches the repository as null.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    #endregion CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionInputGenerated

    #region CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionInput
    public class CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionInput: CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionInputGenerated
    {
    }
    #endregion CloneCompositionEntity1GetByUniqueIdentifierBusinessTransactionInput

}
