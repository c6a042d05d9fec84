/*
 * Result container for GetAll: QueryResult holds the CustomList the repository returned, assigned
 * by ExecuteInternal.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleCheckBoxMatrixEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<ElementsFullSampleCheckBoxMatrixEntity> QueryResult { get; set; }
    }
}
