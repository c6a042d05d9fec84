using Vortal.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.TarefasProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Output type for the Tarefas transaction.
	/// </summary>
	public class CUDTarefasBusinessTransactionOuput : CUDTarefasBusinessTransactionOuputGenerated
	{
		public CUDTarefasBusinessTransactionOuput() : base()
		{
		}
	}
}
