/*
 * Declares the request and response shapes for the decimal-number test transaction. The input
 * carries only ControllerInitActionName. The output holds a placeholder text and nullable settings
 * and a value for a numeric box. Each plain subclass adds nothing to the Generated class it
 * extends.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitDecimalNumbersTestsModelBusinessTransactionInputGenerated
    {
        public string ControllerInitActionName { get; set; }

        public InitDecimalNumbersTestsModelBusinessTransactionInputGenerated()
        {
        }
    }
    public class InitDecimalNumbersTestsModelBusinessTransactionInput : InitDecimalNumbersTestsModelBusinessTransactionInputGenerated
    {
        public InitDecimalNumbersTestsModelBusinessTransactionInput()
        {
        }
    }
    public class InitDecimalNumbersTestsModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// The transaction writes the overflow exception message here.
        /// </summary>
        public string Placeholder { get; set; }

        /// <summary>
        /// Nullable members stay null until they are set, so an unset option can be told apart from
        /// false or zero.
        /// </summary>
        public System.Nullable<bool> BoxIsEnabled { get; set; }

        public System.Nullable<decimal> MinValue { get; set; }

        public System.Nullable<decimal> MaxValue { get; set; }

        public System.Nullable<bool> FixedDecimalDigits { get; set; }

        public System.Nullable<bool> UseThousandsSeparator { get; set; }

        public System.Nullable<bool> AllowNegativeNumbers { get; set; }

        /// <summary>
        /// This is a short, so a digit count above 32767 cannot be held.
        /// </summary>
        public System.Nullable<short> DecimalDigits { get; set; }

        public System.Nullable<decimal> DecimalValue { get; set; }

        public InitDecimalNumbersTestsModelBusinessTransactionOuputGenerated()
        {
        }
    }
    public class InitDecimalNumbersTestsModelBusinessTransactionOuput : InitDecimalNumbersTestsModelBusinessTransactionOuputGenerated
    {
        public InitDecimalNumbersTestsModelBusinessTransactionOuput()
        {
        }
    }
}
