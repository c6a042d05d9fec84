using Fenlalio.CommonLibrary.BusinessTransactions;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.TarefasProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Each list is null when its input batch was null or empty.
	/// </summary>
	public class CUDTarefasBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<Tarefas> CreatedEntities { get; set; }
		public CustomList<Tarefas> UpdatedEntities { get; set; }
	}
}
