/*
 * Serializable input for the error transaction; Code and Message come from the generated base.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class ErrorBusinessTransactionBusinessTransactionInput: ErrorBusinessTransactionBusinessTransactionInputGenerated {
        //CTS
        public ErrorBusinessTransactionBusinessTransactionInput() : base() { }
    }
}
