/*
 * Input data for AttGrp3BTM: a nullable Id, null unless assigned.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityAttGrp3BTMBusinessTransactionInputGenerated
    {
		public Int64? Id { get; set; }
    }
}
