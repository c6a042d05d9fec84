/*
 * Result container for the CloneBaseEntity get-by-unique-identifier transaction, derived from
 * BusinessTransactionOutput.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneBaseEntityGetByUniqueIdentifierBusinessTransactionOuputGenerated
    public class CloneBaseEntityGetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal assigns the value returned by GetByUniqueIdentifier; a fresh
        /// Output is created on each run.
        /// </summary>
        public CloneBaseEntity QueryResult { get; set; }
    }
    #endregion CloneBaseEntityGetByUniqueIdentifierBusinessTransactionOuputGenerated

    #region CloneBaseEntityGetByUniqueIdentifierBusinessTransactionOuput
    public class CloneBaseEntityGetByUniqueIdentifierBusinessTransactionOuput : CloneBaseEntityGetByUniqueIdentifierBusinessTransactionOuputGenerated
    {
    }
    #endregion CloneBaseEntityGetByUniqueIdentifierBusinessTransactionOuput

}
