/*
 * Input data for SimpleEntity get-by-id: Id is a non-nullable long defaulting to 0, and
 * GetAuditFields may be null.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.ModelTests.BusinessTransactions
{
    public class SimpleEntityGetByIdBusinessTransactionInputGenerated
    {
		public Int64 Id { get; set; }
		public Boolean? GetAuditFields { get; set; }
    }
}
