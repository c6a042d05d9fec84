/*
 * Serializable input for the get-by-id transaction; it adds nothing, so Id and GetAuditFields from
 * the generated base are its data.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionInput: EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionInputGenerated {
        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionInput() : base() { }
    }
}
