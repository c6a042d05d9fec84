/*
 * Declares the home-page transaction's input, which holds only ControllerInitActionName, and an
 * output that adds no members to BusinessTransactionOutput.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitHomePageModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// The only input field; the home-page ExecuteInternal does not read it.
        /// </summary>
        public string ControllerInitActionName { get; set; }

        public InitHomePageModelBusinessTransactionInputGenerated()
        {
        }
    }
    /// <summary>
    /// Subclass with no members, used as the type of the Input property.
    /// </summary>
    public class InitHomePageModelBusinessTransactionInput : InitHomePageModelBusinessTransactionInputGenerated
    {
        public InitHomePageModelBusinessTransactionInput()
        {
        }
    }
    /// <summary>
    /// Carries only what BusinessTransactionOutput provides.
    /// </summary>
    public class InitHomePageModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public InitHomePageModelBusinessTransactionOuputGenerated()
        {
        }
    }
    public class InitHomePageModelBusinessTransactionOuput : InitHomePageModelBusinessTransactionOuputGenerated
    {
        public InitHomePageModelBusinessTransactionOuput()
        {
        }
    }
}
