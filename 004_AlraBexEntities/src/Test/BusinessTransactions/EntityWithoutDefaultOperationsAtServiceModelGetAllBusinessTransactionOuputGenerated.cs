/*
 * Result shape of the get-all transaction: a BusinessTransactionOutput that also holds the list of
 * entities returned by the repository.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        /// <summary>
        /// Stays null until ExecuteInternal assigns the repository's list on a new Output.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Entities.Test.EntityWithoutDefaultOperationsAtServiceModel> QueryResult { get; set; }

        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetAllBusinessTransactionOuputGenerated() { }
    }
}
