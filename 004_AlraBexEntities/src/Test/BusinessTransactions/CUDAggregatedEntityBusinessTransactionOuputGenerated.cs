/*
 * Result of the AggregatedEntity transaction: the created and updated entities, each left null
 * when the input had none of that kind.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CUDAggregatedEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<AggregatedEntity> CreatedEntities { get; set; }
		public CustomList<AggregatedEntity> UpdatedEntities { get; set; }
	}
	
	
}
