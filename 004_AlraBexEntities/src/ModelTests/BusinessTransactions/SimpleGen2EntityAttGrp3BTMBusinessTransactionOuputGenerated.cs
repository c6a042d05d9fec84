/*
 * Output data for AttGrp3BTM: one SimpleGen2EntityAttGrp3 in Entity, null until something assigns
 * it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityAttGrp3BTMBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
		public SimpleGen2EntityAttGrp3 Entity { get; set; }
    }
}
