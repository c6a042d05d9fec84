/*
 * Serializable output for GetITestEntities; Entities comes from the generated base.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class GetITestEntitiesBusinessTransactionOuput: GetITestEntitiesBusinessTransactionOuputGenerated {
        //CTS
        public GetITestEntitiesBusinessTransactionOuput() { }
    }
}
