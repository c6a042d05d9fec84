/*
 * Serializable holder for the one query option of the get-all transaction, read by
 * ExecuteInternal.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionInputGenerated {
        /// <summary>
        /// Nullable, so an unset value (null) stays distinct from an explicit false.
        /// </summary>
        public bool? GetAuditFields { get; set; }

        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionInputGenerated() { }
    }
}
