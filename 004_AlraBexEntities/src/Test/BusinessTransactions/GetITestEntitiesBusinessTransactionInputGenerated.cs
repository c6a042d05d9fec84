/*
 * Empty serializable input; the transaction takes no parameters.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GetITestEntitiesBusinessTransactionInputGenerated {
        //CTS
        public GetITestEntitiesBusinessTransactionInputGenerated() { }
    }
}
