/*
 * Result of the save-root transaction: the RootEntity after Persist, the same instance that was
 * passed in.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SaveRootEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		public RootEntity RootEntity { get; set; }
	}
}
