/*
 * Output type for the Tarefas CUD transaction; its constructor only chains to the generated base
 * and adds nothing of its own.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDTarefasBusinessTransactionOuput : CUDTarefasBusinessTransactionOuputGenerated
	{
		public CUDTarefasBusinessTransactionOuput() : base()
		{
		}
	}
}
