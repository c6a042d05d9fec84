/*
 * Carries the single Access entity that a get-by-id query returns, alongside whatever
 * BusinessTransactionOutput already holds.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class AccessGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public Access QueryResult { get; set; }
	}
}
