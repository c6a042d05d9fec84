/*
 * Adds nothing to BusinessTransactionOutput; the execution step returns it empty.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
	public class ServiceTestsBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
	}
}
