using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.TaskProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Three optional batches saved together.
	/// </summary>
	public class CUDTaskBusinessTransactionInputGenerated
	{
		public Vortal.CommonLibrary.Collections.CustomList<Task> EntitiesToCreate { get; set; }
		public Vortal.CommonLibrary.Collections.CustomList<Task> EntitiesToUpdate { get; set; }
		public Vortal.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
}
