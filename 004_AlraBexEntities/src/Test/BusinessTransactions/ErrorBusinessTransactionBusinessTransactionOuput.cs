/*
 * Serializable output type for the error transaction; it adds no members to its generated base.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class ErrorBusinessTransactionBusinessTransactionOuput: ErrorBusinessTransactionBusinessTransactionOuputGenerated {
        //CTS
        public ErrorBusinessTransactionBusinessTransactionOuput() { }
    }
}
