/*
 * Holds, as QueryResult, the CompositionEntity2 list that the repository's GetAll returns.
 */
using AlraBex.Entities.Test;
using AlraBex.Entities.Test.BusinessTransactions;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class CompositionEntity2GetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<CompositionEntity2> QueryResult { get; set; }
	}
	
	
}
