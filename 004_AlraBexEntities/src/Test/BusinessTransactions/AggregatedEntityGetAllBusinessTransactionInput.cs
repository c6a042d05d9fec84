using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the input arguments of type AggregatedEntityGetAll
    /// </summary>
    public class AggregatedEntityGetAllBusinessTransactionInput : AggregatedEntityGetAllBusinessTransactionInputGenerated
    {

    }
}
