/*
 * Empty subclass, so Id and GetAuditFields come from the input base class.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class HusbandGetByIdBusinessTransactionInput : HusbandGetByIdBusinessTransactionInputGenerated
	{
	}
}
