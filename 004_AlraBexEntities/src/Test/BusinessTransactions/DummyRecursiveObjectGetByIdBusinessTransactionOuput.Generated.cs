/*
 * Result container whose QueryResult holds the single entity GetById returned, assigned by
 * ExecuteInternal.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    public class DummyRecursiveObjectGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public DummyRecursiveObject QueryResult { get; set; }
    }
}
