/*
 * Actions-sample input with a single string, ControllerInitActionName, which is null until set.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitActionsSampleModelBusinessTransactionInputGenerated
	{
		public string ControllerInitActionName{ get; set; }

		public InitActionsSampleModelBusinessTransactionInputGenerated()
		{
		}
	}	
}
