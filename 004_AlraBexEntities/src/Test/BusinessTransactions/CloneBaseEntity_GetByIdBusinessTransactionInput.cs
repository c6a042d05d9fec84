
/*
 * Carries the arguments for the CloneBaseEntity get-by-id transaction: the entity's numeric Id and
 * an optional audit-fields flag.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneBaseEntityGetByIdBusinessTransactionInputGenerated
    public class CloneBaseEntityGetByIdBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Defaults to 0 when never assigned, and that 0 is passed to GetById as is.
        /// </summary>
        public long Id { get; set; }
        public bool? GetAuditFields { get; set; }
    }
    #endregion CloneBaseEntityGetByIdBusinessTransactionInputGenerated

    #region CloneBaseEntityGetByIdBusinessTransactionInput
    public class CloneBaseEntityGetByIdBusinessTransactionInput: CloneBaseEntityGetByIdBusinessTransactionInputGenerated
    {
    }
    #endregion CloneBaseEntityGetByIdBusinessTransactionInput

}
