/*
 * Empty subclass of the block-UI input, which itself declares no fields.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions	
{
    public class InitBlockUISampleModelBusinessTransactionInput : InitBlockUISampleModelBusinessTransactionInputGenerated
    {
    }
}
