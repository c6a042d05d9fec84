using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Class holding the output of type AggregatedEntityGetAll
    /// </summary>
    public class AggregatedEntityGetAllBusinessTransactionOuput : AggregatedEntityGetAllBusinessTransactionOuputGenerated
    {

    }
}
