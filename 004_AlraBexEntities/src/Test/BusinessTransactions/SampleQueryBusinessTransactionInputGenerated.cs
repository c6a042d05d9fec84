/*
 * Request data for SampleQuery: one SampleQueryQueryParameters object that is handed unchanged to
 * the repository query.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SampleQueryBusinessTransactionInputGenerated
	{
		public SampleQueryQueryParameters QueryParameters { get; set; }
	}
}
