/*
 * Declares the Tarefas CUD input type; it adds no members, so all of them come from the generated
 * base.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDTarefasBusinessTransactionInput : CUDTarefasBusinessTransactionInputGenerated
	{
	}
}
