using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Infra;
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
