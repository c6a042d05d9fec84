/*
 * ChildEntity get-by-id input: Id is a long that defaults to 0, plus a nullable audit flag.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;


namespace AlraBex.Entities.Test.BusinessTransactions {
    public class ChildEntityGetByIdBusinessTransactionInputGenerated {
        public long Id { get; set; }
        public Boolean? GetAuditFields { get; set; }
    }
}
