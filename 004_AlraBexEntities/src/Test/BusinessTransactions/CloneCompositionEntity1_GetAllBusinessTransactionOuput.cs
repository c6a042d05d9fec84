/*
 * Result container for the CloneCompositionEntity1 get-all transaction, holding a CustomList from
 * the Collections namespace.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region CloneCompositionEntity1GetAllBusinessTransactionOuputGenerated
    public class CloneCompositionEntity1GetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Null until ExecuteInternal assigns the list returned by GetAll; whether that list can be
        /// empty or null depends on the repository.
        /// </summary>
        public CustomList<CloneCompositionEntity1> QueryResult { get; set; }
    }
    #endregion CloneCompositionEntity1GetAllBusinessTransactionOuputGenerated

    #region CloneCompositionEntity1GetAllBusinessTransactionOuput
    public class CloneCompositionEntity1GetAllBusinessTransactionOuput : CloneCompositionEntity1GetAllBusinessTransactionOuputGenerated
    {
    }
    #endregion CloneCompositionEntity1GetAllBusinessTransactionOuput

}
