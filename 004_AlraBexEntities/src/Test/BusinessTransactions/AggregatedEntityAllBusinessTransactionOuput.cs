using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the output of type AggregatedEntityAll
    /// </summary>
    public class AggregatedEntityAllBusinessTransactionOuput : AggregatedEntityAllBusinessTransactionOuputGenerated
    {

    }
}
