/*
 * Output type for the Emp CUD transaction; its constructor only chains to the generated base and
 * adds nothing.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDEmpBusinessTransactionOuput : CUDEmpBusinessTransactionOuputGenerated
	{
		public CUDEmpBusinessTransactionOuput() : base()
		{
		}
	}
}
