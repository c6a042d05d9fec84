/*
 * Output data for SimpleEntity get-all: QueryResult holds the CustomList from Repository.GetAll
 * and is null until execution assigns it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public CustomList<SimpleEntity> QueryResult { get; set; }
    }
}
