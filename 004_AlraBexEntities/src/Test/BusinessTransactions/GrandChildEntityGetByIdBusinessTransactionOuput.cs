/*
 * Serializable result of GrandChildEntity get-by-id; its QueryResult comes from the base.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildEntityGetByIdBusinessTransactionOuput: GrandChildEntityGetByIdBusinessTransactionOuputGenerated {
        //CTS
        public GrandChildEntityGetByIdBusinessTransactionOuput() { }
    }
}
