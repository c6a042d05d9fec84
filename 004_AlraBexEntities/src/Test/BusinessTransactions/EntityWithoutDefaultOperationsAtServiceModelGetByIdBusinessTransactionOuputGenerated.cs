/*
 * Result shape of the get-by-id transaction: a BusinessTransactionOutput carrying a single entity
 * rather than a list.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        /// <summary>
        /// Null until ExecuteInternal assigns whatever GetById returns.
        /// </summary>
        public AlraBex.Entities.Test.EntityWithoutDefaultOperationsAtServiceModel QueryResult { get; set; }

        //CTS
        public EntityWithoutDefaultOperationsAtServiceModelGetByIdBusinessTransactionOuputGenerated() { }
    }
}
