/*
 * Result container for GetAll; ExecuteInternal stores the repository's CustomList of grid entities
 * in QueryResult.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleGridEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<ElementsFullSampleGridEntity> QueryResult { get; set; }
    }
}
