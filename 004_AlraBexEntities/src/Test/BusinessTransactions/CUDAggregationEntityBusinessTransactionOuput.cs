/*
 * Output type for the AggregationEntity create, update and delete transaction; it has only a
 * parameterless constructor.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CUDAggregationEntityBusinessTransactionOuput : CUDAggregationEntityBusinessTransactionOuputGenerated
	{
		public CUDAggregationEntityBusinessTransactionOuput() :base()
		{
		}
		
	}
	
}
