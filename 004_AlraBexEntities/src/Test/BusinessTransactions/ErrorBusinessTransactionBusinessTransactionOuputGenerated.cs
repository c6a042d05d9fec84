/*
 * Output of the error transaction: a BusinessTransactionOutput with no fields of its own.
 */
#region using
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class ErrorBusinessTransactionBusinessTransactionOuputGenerated: BusinessTransactionOutput {
        //CTS
        public ErrorBusinessTransactionBusinessTransactionOuputGenerated() { }
    }
}
