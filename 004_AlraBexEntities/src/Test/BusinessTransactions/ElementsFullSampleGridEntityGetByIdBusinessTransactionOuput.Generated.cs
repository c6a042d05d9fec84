/*
 * Result container; QueryResult holds the one entity the repository's GetById returned.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleGridEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public ElementsFullSampleGridEntity QueryResult { get; set; }
    }
}
