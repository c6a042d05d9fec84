/*
 * Holds the single CompositionEntity1 that GetById returns, as QueryResult.
 */
using AlraBex.Entities.Test;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity1GetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CompositionEntity1 QueryResult { get; set; }
	}
	
	
}
