/*
 * Input carrying one string, ControllerInitActionName, which is null until set.
 */
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.ActionsTests.BusinessTransactions
{
	public class InitActionsTestsModelBusinessTransactionInputGenerated
	{

		public string ControllerInitActionName{get;set;}

	}
}
