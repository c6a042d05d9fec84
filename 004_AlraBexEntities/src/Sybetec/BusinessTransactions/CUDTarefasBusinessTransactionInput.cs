using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.TarefasProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Input type for the Tarefas transaction.
	/// </summary>
	public class CUDTarefasBusinessTransactionInput : CUDTarefasBusinessTransactionInputGenerated
	{
	}
}
