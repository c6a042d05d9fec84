using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the input arguments of type AggregatedEntityAll
    /// </summary>
    public class AggregatedEntityAllBusinessTransactionInput : AggregatedEntityAllBusinessTransactionInputGenerated
    {

    }
}
