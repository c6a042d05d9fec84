/*
 * Empty subclass, so ControllerInitActionName comes from the input base class.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class InitActionsSampleModelBusinessTransactionInput : InitActionsSampleModelBusinessTransactionInputGenerated
	{
	}
}
