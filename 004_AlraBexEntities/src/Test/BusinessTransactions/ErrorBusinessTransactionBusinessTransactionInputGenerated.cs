/*
 * Serializable pair of values that the error transaction turns into an exception.
 */
#region using
using System;

#endregion using
namespace AlraBex.Entities.Test.BusinessTransactions {
    [Serializable()]
    public class ErrorBusinessTransactionBusinessTransactionInputGenerated {
        /// <summary>
        /// Passed as the exception's second constructor argument.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Passed as the exception's first constructor argument.
        /// </summary>
        public string Message { get; set; }

        //CTS
        public ErrorBusinessTransactionBusinessTransactionInputGenerated() { }
    }
}
