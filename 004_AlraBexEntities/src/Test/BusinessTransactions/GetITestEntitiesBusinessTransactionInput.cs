/*
 * Serializable input for GetITestEntities; like its generated base, it has no data.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GetITestEntitiesBusinessTransactionInput: GetITestEntitiesBusinessTransactionInputGenerated {
        //CTS
        public GetITestEntitiesBusinessTransactionInput() : base() { }
    }
}
