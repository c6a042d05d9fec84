/*
 * Request data for fetching one SampleEntity: the numeric Id to look up, plus a GetAuditFields
 * flag that may be left null.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SampleEntityGetByIdBusinessTransactionInputGenerated
	{
		public long Id { get; set; }

		public bool? GetAuditFields { get; set; }
	}
}
