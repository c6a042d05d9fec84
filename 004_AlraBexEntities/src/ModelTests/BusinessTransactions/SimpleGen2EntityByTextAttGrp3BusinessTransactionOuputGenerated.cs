/*
 * Output data for the single-result by-text query: one SimpleGen2EntityAttGrp3, not a list.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityByTextAttGrp3BusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public SimpleGen2EntityAttGrp3 QueryResult { get; set; }
    }
}
