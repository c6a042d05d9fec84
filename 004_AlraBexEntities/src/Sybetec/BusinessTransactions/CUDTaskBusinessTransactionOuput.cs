/*
 * Output type for the Task CUD transaction; its constructor only chains to the generated base and
 * adds nothing.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDTaskBusinessTransactionOuput : CUDTaskBusinessTransactionOuputGenerated
	{
		public CUDTaskBusinessTransactionOuput() : base()
		{
		}
	}
}
