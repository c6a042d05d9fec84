/*
 * Serializable key and option for the get-by-id lookup, both read by ExecuteInternal.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionInputGenerated {
        /// <summary>
        /// Key of the entity to fetch; 0 if never assigned.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Null means not specified, distinct from false.
        /// </summary>
        public bool? GetAuditFields { get; set; }

        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionInputGenerated() { }
    }
}
