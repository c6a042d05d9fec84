/*
 * Serializable input for the get-all transaction; it adds no members, so GetAuditFields from the
 * generated base is its only data.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionInput: EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionInputGenerated {
        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionInput() : base() { }
    }
}
