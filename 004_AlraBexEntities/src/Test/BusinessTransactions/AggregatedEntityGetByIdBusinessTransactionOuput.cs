using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the output of type AggregatedEntityGetById
    /// </summary>
    public class AggregatedEntityGetByIdBusinessTransactionOuput : AggregatedEntityGetByIdBusinessTransactionOuputGenerated
    {

    }
}
