/*
 * CloneBaseEntity get-all input: one nullable flag that ExecuteInternal forwards unchanged.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class CloneBaseEntityGetAllBusinessTransactionInputGenerated {
        public Boolean? GetAuditFields { get; set; }
    }
}
