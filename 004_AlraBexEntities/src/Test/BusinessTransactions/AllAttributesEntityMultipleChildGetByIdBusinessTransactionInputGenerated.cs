/*
 * Get-by-id input: Id is a non-nullable long, so it is 0 when never set; the audit flag is
 * nullable.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class AllAttributesEntityMultipleChildGetByIdBusinessTransactionInputGenerated {
        public long Id { get; set; }
        public Boolean? GetAuditFields { get; set; }
    }
}
