/*
 * Result shape of GrandChildEntity get-all: a BusinessTransactionOutput plus the returned list.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildEntityGetAllBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        /// <summary>
        /// Null until ExecuteInternal stores the repository's list.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Entities.Test.GrandChildEntity> QueryResult { get; set; }

        //CTS
        public GrandChildEntityGetAllBusinessTransactionOuputGenerated() { }
    }
}
