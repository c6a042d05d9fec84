/*
 * Actions-sample output that holds the SelectDataSource string list.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitActionsSampleModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
        /// <summary>
        /// Null after construction; the actions transaction's run fills it with three items.
        /// </summary>
        public CustomList<string> SelectDataSource { get;  set; }

        public InitActionsSampleModelBusinessTransactionOuputGenerated()
        {
        }
	}
}
