/*
 * Empty subclass of the block-UI output base class.
 */
namespace AlraBex.Entities.Test.BusinessTransactions	
{
    public class InitBlockUISampleModelBusinessTransactionOuput : InitBlockUISampleModelBusinessTransactionOuputGenerated
    {
    }
}
