/*
 * Result of the AggregationAttributesEntity transaction: the entities that were created and
 * updated, each null when the input had none of that kind.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CUDAggregationAttributesEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<AggregationAttributesEntity> CreatedEntities { get; set; }
		public CustomList<AggregationAttributesEntity> UpdatedEntities { get; set; }
	}
	
	
}
