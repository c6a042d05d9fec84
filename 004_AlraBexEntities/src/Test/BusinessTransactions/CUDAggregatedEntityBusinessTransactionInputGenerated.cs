/*
 * Carries the three optional lists that the AggregatedEntity transaction reads; it treats a null
 * list and an empty list the same way.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	

	public class CUDAggregatedEntityBusinessTransactionInputGenerated
	{
		public CustomList<AggregatedEntity> EntitiesToCreate { get; set; }
		public CustomList<AggregatedEntity> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of the rows to delete, given as long values rather than entities.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
	}
	
	
}
