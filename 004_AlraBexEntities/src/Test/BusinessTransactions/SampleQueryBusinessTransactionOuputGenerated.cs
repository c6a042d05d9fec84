/*
 * Result of SampleQuery: a BusinessTransactionOutput whose QueryResult holds the CustomList of
 * SampleEntity returned by the repository.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SampleQueryBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public CustomList<SampleEntity> QueryResult { get; set; }
	}
}
