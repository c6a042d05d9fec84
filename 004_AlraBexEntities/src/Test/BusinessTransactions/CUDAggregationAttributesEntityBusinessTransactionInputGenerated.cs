/*
 * Holds the three optional lists read by the AggregationAttributesEntity transaction; it skips any
 * list that is null or empty.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	

	public class CUDAggregationAttributesEntityBusinessTransactionInputGenerated
	{
		public CustomList<AggregationAttributesEntity> EntitiesToCreate { get; set; }
		public CustomList<AggregationAttributesEntity> EntitiesToUpdate { get; set; }
		/// <summary>
		/// Ids of the AggregationAttributesEntity rows to remove, as long values.
		/// </summary>
		public CustomList<long> EntitiesToDelete { get; set; }
	}
	
	
}
