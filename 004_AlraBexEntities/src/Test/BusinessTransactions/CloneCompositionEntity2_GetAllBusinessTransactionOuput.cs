/*
 * Result container for the CloneCompositionEntity2 get-all transaction, holding a CustomList from
 * the Collections namespace.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity2GetAllBusinessTransactionOuputGenerated
    public class CloneCompositionEntity2GetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal stores the list returned by GetAll; whether it can be empty
        /// or null depends on the repository.
        /// </summary>
        public CustomList<CloneCompositionEntity2> QueryResult { get; set; }
    }
    #endregion CloneCompositionEntity2GetAllBusinessTransactionOuputGenerated

    #region CloneCompositionEntity2GetAllBusinessTransactionOuput
    public class CloneCompositionEntity2GetAllBusinessTransactionOuput : CloneCompositionEntity2GetAllBusinessTransactionOuputGenerated
    {
    }
    #endregion CloneCompositionEntity2GetAllBusinessTransactionOuput

}
