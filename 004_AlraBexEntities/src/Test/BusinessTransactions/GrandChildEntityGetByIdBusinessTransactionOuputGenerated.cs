/*
 * Result shape of GrandChildEntity get-by-id: a BusinessTransactionOutput with a single entity.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GrandChildEntityGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        /// <summary>
        /// Holds GetById's return value once ExecuteInternal runs; null before that.
        /// </summary>
        public AlraBex.Entities.Test.GrandChildEntity QueryResult { get; set; }

        //CTS
        public GrandChildEntityGetByIdBusinessTransactionOuputGenerated() { }
    }
}
