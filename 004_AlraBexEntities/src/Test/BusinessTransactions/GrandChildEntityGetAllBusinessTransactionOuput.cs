/*
 * Serializable result of GrandChildEntity get-all; it adds no members, so QueryResult from the
 * base is the result.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildEntityGetAllBusinessTransactionOuput: GrandChildEntityGetAllBusinessTransactionOuputGenerated {
        //CTS
        public GrandChildEntityGetAllBusinessTransactionOuput() { }
    }
}
