using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.TarefasProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Create, update and delete batches; each may be null or empty.
	/// </summary>
	public class CUDTarefasBusinessTransactionInputGenerated
	{
		public Vortal.CommonLibrary.Collections.CustomList<Tarefas> EntitiesToCreate { get; set; }
		public Vortal.CommonLibrary.Collections.CustomList<Tarefas> EntitiesToUpdate { get; set; }
		public Vortal.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
}
