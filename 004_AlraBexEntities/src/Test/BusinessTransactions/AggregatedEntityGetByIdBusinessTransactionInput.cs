using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the input arguments of type AggregatedEntityGetById
    /// </summary>
    public class AggregatedEntityGetByIdBusinessTransactionInput : AggregatedEntityGetByIdBusinessTransactionInputGenerated
    {

    }
}
