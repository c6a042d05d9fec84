
/*
 * Holds the arguments of the CloneBaseEntity get-by-unique-identifier transaction.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneBaseEntityGetByUniqueIdentifierBusinessTransactionInputGenerated
    public class CloneBaseEntityGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Passed to GetByUniqueIdentifier without trimming or validation; null when never
        /// assigned.
        /// </summary>
        public string UniqueIdentifier { get; set; }
        /// <summary>
        /// Nullable, so leaving it unset passes null through to the repository.
        /// </summary>
        public bool? GetAuditFields { get; set; }
    }
    #endregion CloneBaseEntityGetByUniqueIdentifierBusinessTransactionInputGenerated

    #region CloneBaseEntityGetByUniqueIdentifierBusinessTransactionInput
    public class CloneBaseEntityGetByUniqueIdentifierBusinessTransactionInput: CloneBaseEntityGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
    }
    #endregion CloneBaseEntityGetByUniqueIdentifierBusinessTransactionInput

}
