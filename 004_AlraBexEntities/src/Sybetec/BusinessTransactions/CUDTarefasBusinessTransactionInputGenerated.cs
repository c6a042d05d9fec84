/*
 * Holds the three batches a Tarefas CUD run applies: entities to create, entities to update, and
 * long ids to delete; any may be null or empty.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDTarefasBusinessTransactionInputGenerated
	{
		public Fenlalio.CommonLibrary.Collections.CustomList<Tarefas> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<Tarefas> EntitiesToUpdate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
}
