/*
 * Output type for the Role CUD transaction; its constructor only chains to the generated base and
 * adds nothing.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDRoleBusinessTransactionOuput : CUDRoleBusinessTransactionOuputGenerated
	{
		public CUDRoleBusinessTransactionOuput() : base()
		{
		}
	}
}
