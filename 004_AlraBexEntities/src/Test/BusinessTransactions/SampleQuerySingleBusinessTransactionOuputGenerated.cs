/*
 * Result of SampleQuerySingle: a BusinessTransactionOutput holding the one SampleEntity returned
 * by the repository in QueryResult.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SampleQuerySingleBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public SampleEntity QueryResult { get; set; }
	}
}
