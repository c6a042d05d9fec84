/*
 * Input data for the custom update: Id defaults to 0, NewTextAtt to null and GetAuditFields to
 * null.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleGen2EntityCustomUpdateBusinessTransactionInputGenerated
    {
		public Int64 Id { get; set; }
		public String NewTextAtt { get; set; }
		public Boolean? GetAuditFields { get; set; }
    }
}
