/*
 * Request data for SampleQuerySingle: only a nullable GetAuditFields flag, forwarded as is to the
 * repository.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SampleQuerySingleBusinessTransactionInputGenerated
	{
		public bool? GetAuditFields { get; set; }
	}
}
