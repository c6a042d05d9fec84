/*
 * Request data for the save-root transaction: the RootEntity to persist, which must be set before
 * execution.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class SaveRootEntityBusinessTransactionInputGenerated
	{
		public RootEntity RootEntity { get; set; }
	}
}
