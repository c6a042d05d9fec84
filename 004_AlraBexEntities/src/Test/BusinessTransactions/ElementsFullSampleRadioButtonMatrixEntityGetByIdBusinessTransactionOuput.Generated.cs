/*
 * Result container; QueryResult holds the single entity the repository's GetById returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleRadioButtonMatrixEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public ElementsFullSampleRadioButtonMatrixEntity QueryResult { get; set; }
    }
}
