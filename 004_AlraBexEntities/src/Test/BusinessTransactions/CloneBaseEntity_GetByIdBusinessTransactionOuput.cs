/*
 * Holds the result of the CloneBaseEntity get-by-id transaction as a BusinessTransactionOutput
 * subtype.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneBaseEntityGetByIdBusinessTransactionOuputGenerated
    public class CloneBaseEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Stays null until ExecuteInternal stores whatever the repository's GetById returns here.
        /// </summary>
        public CloneBaseEntity QueryResult { get; set; }
    }
    #endregion CloneBaseEntityGetByIdBusinessTransactionOuputGenerated

    #region CloneBaseEntityGetByIdBusinessTransactionOuput
    public class CloneBaseEntityGetByIdBusinessTransactionOuput : CloneBaseEntityGetByIdBusinessTransactionOuputGenerated
    {
    }
    #endregion CloneBaseEntityGetByIdBusinessTransactionOuput

}
