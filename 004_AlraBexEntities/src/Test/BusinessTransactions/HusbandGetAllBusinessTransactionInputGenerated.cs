/*
 * Holds the get-all input, a single nullable GetAuditFields flag that is null until it is set.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class HusbandGetAllBusinessTransactionInputGenerated
	{
		public bool? GetAuditFields { get; set; }
		
		public HusbandGetAllBusinessTransactionInputGenerated()
		{
		}
	}	
}
