/*
 * Output data for SimpleEntity get-by-id: QueryResult holds the single SimpleEntity returned by
 * GetById, null before execution.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public SimpleEntity QueryResult { get; set; }
    }
}
