/*
 * Result shape of GetITestEntities: a BusinessTransactionOutput holding a list typed by the
 * ITestEntity interface.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GetITestEntitiesBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        /// <summary>
        /// Typed by interface, so one list can hold both RootEntity and AggregatedEntity instances.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Entities.Test.ITestEntity> Entities { get; set; }

        //CTS
        public GetITestEntitiesBusinessTransactionOuputGenerated() { }
    }
}
