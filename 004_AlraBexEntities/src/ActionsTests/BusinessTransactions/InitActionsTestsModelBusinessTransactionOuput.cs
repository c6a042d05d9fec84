/*
 * Extension point over the generated output type, adding no members.
 */
namespace AlraBex.Entities.ActionsTests.BusinessTransactions
{
	public class InitActionsTestsModelBusinessTransactionOuput
		: InitActionsTestsModelBusinessTransactionOuputGenerated
	{
	}
}
