/*
 * Result of the save transaction: UpdatedEntity references the same SampleEntity object that was
 * persisted from the input.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SaveSampleEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public SampleEntity UpdatedEntity { get; set; }
	}
}
