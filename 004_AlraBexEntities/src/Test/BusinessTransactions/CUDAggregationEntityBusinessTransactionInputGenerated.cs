/*
 * The three optional lists read by the AggregationEntity transaction; a null list and an empty
 * list are treated alike.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	

	public class CUDAggregationEntityBusinessTransactionInputGenerated
	{
		public CustomList<AggregationEntity> EntitiesToCreate { get; set; }
		public CustomList<AggregationEntity> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of the AggregationEntity rows to delete, as long values.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
	}
	
	
}
