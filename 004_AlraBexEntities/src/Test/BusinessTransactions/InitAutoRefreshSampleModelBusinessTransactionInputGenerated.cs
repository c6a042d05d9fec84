/*
 * Auto-refresh input with a single string, ControllerInitActionName, which stays null until set.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitAutoRefreshSampleModelBusinessTransactionInputGenerated
	{
		public string ControllerInitActionName{ get; set; }

		public InitAutoRefreshSampleModelBusinessTransactionInputGenerated()
		{
		}
	}	
}
