/*
 * Result of the AggregationEntity transaction: the created and updated entities, each null when
 * the input had none of that kind.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CUDAggregationEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<AggregationEntity> CreatedEntities { get; set; }
		public CustomList<AggregationEntity> UpdatedEntities { get; set; }
	}
	
	
}
