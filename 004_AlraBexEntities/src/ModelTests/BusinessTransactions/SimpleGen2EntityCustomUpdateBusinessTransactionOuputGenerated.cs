/*
 * Output data for the custom update: the SimpleGen2Entity returned by the repository, null before
 * execution.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityCustomUpdateBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public SimpleGen2Entity QueryResult { get; set; }
    }
}
