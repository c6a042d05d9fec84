/*
 * Request data for the save transaction: the SampleEntity to persist, read directly by the
 * execution step.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SaveSampleEntityBusinessTransactionInputGenerated
	{
		public SampleEntity EntityToSave { get; set; }
	}
}
