/*
 * ChildEntityList get-all input: a single nullable flag passed to the repository unchanged.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityListGetAllBusinessTransactionInputGenerated {
        public Boolean? GetAuditFields { get; set; }
    }
}
