/*
 * Empty subclass, so IncludedAtt1 comes from the output base class.
 */
namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitIncludedMvc1ModelBusinessTransactionOuput : InitIncludedMvc1ModelBusinessTransactionOuputGenerated
	{
	}
}
