/*
 * Get-by-id input: the record Id, which is 0 until set, and a nullable GetAuditFields flag.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	public class HusbandGetByIdBusinessTransactionInputGenerated
	{
		public Int64 Id{ get; set; }

		public bool? GetAuditFields{ get; set; }

		public HusbandGetByIdBusinessTransactionInputGenerated()
		{
		}
	}	
}
