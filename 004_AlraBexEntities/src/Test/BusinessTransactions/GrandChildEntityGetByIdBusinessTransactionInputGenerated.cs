/*
 * Serializable key and option for the GrandChildEntity lookup.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildEntityGetByIdBusinessTransactionInputGenerated {
        /// <summary>
        /// Key passed to GetById; 0 if never assigned.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Null leaves the choice unset, distinct from false.
        /// </summary>
        public bool? GetAuditFields { get; set; }

        //CTS
        public GrandChildEntityGetByIdBusinessTransactionInputGenerated() { }
    }
}
