#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    /// <summary>
    /// Serializable output for the GrandChildListEntity get-all operation.
    /// </summary>
    [Serializable()]
    public partial class GrandChildListEntityGetAllBusinessTransactionOuput: GrandChildListEntityGetAllBusinessTransactionOuputGenerated {
        //CTS
        public GrandChildListEntityGetAllBusinessTransactionOuput() { }
    }
}
