/*
 * Result container whose QueryResult receives the single entity returned by the repository's
 * GetById.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class ElementsFullSampleCheckBoxMatrixEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public ElementsFullSampleCheckBoxMatrixEntity QueryResult { get; set; }
    }
}
