/*
 * Declares the currency-box transaction's input, which holds ControllerInitActionName. The output
 * holds box settings, a list of currency key-value pairs, and the chosen code and amount. The
 * using directives let CustomList and KeyValuePair appear without namespaces.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitMvcViewCurrencyBoxTestsModelBusinessTransactionInputGenerated
    {
        public string ControllerInitActionName { get; set; }

        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionInputGenerated()
        {
        }
    }
    public class InitMvcViewCurrencyBoxTestsModelBusinessTransactionInput : InitMvcViewCurrencyBoxTestsModelBusinessTransactionInputGenerated
    {
        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionInput()
        {
        }
    }
    public class InitMvcViewCurrencyBoxTestsModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public string Placeholder { get; set; }

        public System.Nullable<bool> BoxIsEnabled { get; set; }

        public System.Nullable<decimal> MinValue { get; set; }

        public System.Nullable<decimal> MaxValue { get; set; }

        public System.Nullable<short> DecimalDigits { get; set; }

        /// <summary>
        /// Through the using directive, KeyValuePair here is the
        /// Fenlalio.CommonLibrary.Entities.Common type, which matches the entries the transaction
        /// builds.
        /// </summary>
        public CustomList<KeyValuePair> CurrencyCodes { get; set; }

        /// <summary>
        /// bool? is the same type as the System.Nullable&lt;bool&gt; used above.
        /// </summary>
        public bool? DisplayCurrency { get; set; }

        public decimal? CurrencyValue { get; set; }

        /// <summary>
        /// The transaction sets this to COP; the other members here stay null.
        /// </summary>
        public string CurrencyCode { get; set; }

        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionOuputGenerated()
        {
        }
    }
    public class InitMvcViewCurrencyBoxTestsModelBusinessTransactionOuput : InitMvcViewCurrencyBoxTestsModelBusinessTransactionOuputGenerated
    {
        public InitMvcViewCurrencyBoxTestsModelBusinessTransactionOuput()
        {
        }
    }
}
