/*
 * Serializable option for the GrandChildEntity get-all query.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildEntityGetAllBusinessTransactionInputGenerated {
        /// <summary>
        /// Null means unset, distinct from false; it is forwarded to the repository unchanged.
        /// </summary>
        public bool? GetAuditFields { get; set; }

        //CTS
        public GrandChildEntityGetAllBusinessTransactionInputGenerated() { }
    }
}
