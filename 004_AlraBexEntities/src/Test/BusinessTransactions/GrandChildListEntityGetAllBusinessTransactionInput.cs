/*
 * Serializable input for GrandChildListEntity get-all; GetAuditFields from the base is its only
 * data.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildListEntityGetAllBusinessTransactionInput: GrandChildListEntityGetAllBusinessTransactionInputGenerated {
        //CTS
        public GrandChildListEntityGetAllBusinessTransactionInput() : base() { }
    }
}
