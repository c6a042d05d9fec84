/*
 * Serializable input for GrandChildEntity get-all; GetAuditFields from the base is its only data.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildEntityGetAllBusinessTransactionInput: GrandChildEntityGetAllBusinessTransactionInputGenerated {
        //CTS
        public GrandChildEntityGetAllBusinessTransactionInput() : base() { }
    }
}
