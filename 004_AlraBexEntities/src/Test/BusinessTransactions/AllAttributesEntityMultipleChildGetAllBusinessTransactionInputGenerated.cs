/*
 * Get-all input holding one nullable flag, which ExecuteInternal hands to the repository as is.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class AllAttributesEntityMultipleChildGetAllBusinessTransactionInputGenerated {
        public Boolean? GetAuditFields { get; set; }
    }
}
