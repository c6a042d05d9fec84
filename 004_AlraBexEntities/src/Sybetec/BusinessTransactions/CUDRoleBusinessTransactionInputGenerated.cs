using System.Transactions;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntitiesBase.Infra;
using PropertyKeys = AlraBex.Entities.RoleProperties.PropertyKeys;



namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Three optional batches, all saved together.
	/// </summary>
	public class CUDRoleBusinessTransactionInputGenerated
	{
		public Vortal.CommonLibrary.Collections.CustomList<Role> EntitiesToCreate { get; set; }
		public Vortal.CommonLibrary.Collections.CustomList<Role> EntitiesToUpdate { get; set; }
		public Vortal.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
	}
}
