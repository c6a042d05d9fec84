/*
 * Result of the get-by-id transaction: a BusinessTransactionOutput that carries the single
 * SampleEntity in QueryResult.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SampleEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public SampleEntity QueryResult { get; set; }
	}
}
