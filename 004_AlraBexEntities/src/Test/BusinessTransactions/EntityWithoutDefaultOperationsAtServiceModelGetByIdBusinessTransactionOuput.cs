/*
 * Serializable result of the get-by-id transaction; with no added members, QueryResult in the
 * generated base is the whole result.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionOuput: EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionOuputGenerated {
        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionOuput() { }
    }
}
