/*
 * Result shape of GrandChildListEntity get-all: a BusinessTransactionOutput plus the list returned
 * by the repository.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildListEntityGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        /// <summary>
        /// Null until ExecuteInternal assigns the list on a freshly created Output.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Entities.Test.GrandChildListEntity> QueryResult { get; set; }

        //CTS
        public GrandChildListEntityGetAllBusinessTransactionOuputGenerated() { }
    }
}
