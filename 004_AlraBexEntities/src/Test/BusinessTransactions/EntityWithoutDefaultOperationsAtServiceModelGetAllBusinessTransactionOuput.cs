/*
 * Serializable result type of the get-all transaction; it adds no members, so QueryResult in the
 * generated base carries the whole result.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionOuput: EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionOuputGenerated {
        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionOuput() { }
    }
}
