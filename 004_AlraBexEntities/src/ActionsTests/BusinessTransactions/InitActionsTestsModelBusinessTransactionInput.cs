/*
 * Extension point over the generated input type, adding no members.
 */
namespace AlraBex.Entities.ActionsTests.BusinessTransactions
{
	public class InitActionsTestsModelBusinessTransactionInput
		: InitActionsTestsModelBusinessTransactionInputGenerated
	{
	}
}
