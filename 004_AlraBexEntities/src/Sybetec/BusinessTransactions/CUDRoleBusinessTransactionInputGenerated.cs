/*
 * Holds the three batches a Role CUD run applies: entities to create, entities to update, and long
 * ids to delete; any may be null or empty.
 */
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public class CUDRoleBusinessTransactionInputGenerated
	{
		public Fenlalio.CommonLibrary.Collections.CustomList<Role> EntitiesToCreate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<Role> EntitiesToUpdate { get; set; }
		public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
}
