/*
 * Output data for the list by-text query: a CustomList of SimpleGen2EntityAttGrp3, null before
 * execution.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityByTextAttGrp3ListBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public CustomList<SimpleGen2EntityAttGrp3> QueryResult { get; set; }
    }
}
