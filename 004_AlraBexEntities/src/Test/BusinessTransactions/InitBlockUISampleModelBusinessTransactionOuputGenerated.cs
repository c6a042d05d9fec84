/*
 * Block-UI output that adds nothing to BusinessTransactionOutput beyond a parameterless
 * constructor.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions	
{
    public class InitBlockUISampleModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public InitBlockUISampleModelBusinessTransactionOuputGenerated()
        {
        }
    }	
}
