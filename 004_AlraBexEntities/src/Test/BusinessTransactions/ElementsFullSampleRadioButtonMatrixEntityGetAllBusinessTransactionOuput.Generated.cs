/*
 * Result container for GetAll; QueryResult receives the CustomList of radio-button matrix entities
 * from the repository.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleRadioButtonMatrixEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<ElementsFullSampleRadioButtonMatrixEntity> QueryResult { get; set; }
    }
}
