/*
 * Input carrying one string, ControllerInitActionName, which is null until set.
 */
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ActionsTests.BusinessTransactions
{
	public class InitPostActionTestsModelBusinessTransactionInputGenerated
	{

		public string ControllerInitActionName{get;set;}

	}
}
