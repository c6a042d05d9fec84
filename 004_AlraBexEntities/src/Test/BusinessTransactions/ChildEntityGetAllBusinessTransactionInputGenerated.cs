/*
 * ChildEntity get-all input: one nullable flag forwarded unchanged to the repository.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityGetAllBusinessTransactionInputGenerated {
        public Boolean? GetAuditFields { get; set; }
    }
}
