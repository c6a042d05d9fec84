/*
 * Carries the one CompositionEntity2 that GetById returns, in QueryResult.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity2GetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CompositionEntity2 QueryResult { get; set; }
	}
	
	
}
