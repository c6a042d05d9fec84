/*
 * Serializable input for GrandChildEntity get-by-id; Id and GetAuditFields come from its base.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildEntityGetByIdBusinessTransactionInput: GrandChildEntityGetByIdBusinessTransactionInputGenerated {
        //CTS
        public GrandChildEntityGetByIdBusinessTransactionInput() : base() { }
    }
}
