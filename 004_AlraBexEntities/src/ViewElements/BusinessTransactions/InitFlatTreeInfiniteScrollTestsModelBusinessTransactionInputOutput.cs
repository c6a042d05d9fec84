/*
 * Declares the input and output shapes of the flat-tree infinite-scroll transaction. The input
 * carries only ControllerInitActionName, and the output adds a row count to the
 * BusinessTransactionOutput base.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitFlatTreeInfiniteScrollTestsModelBusinessTransactionInputGenerated
    {
        public string ControllerInitActionName { get; set; }

        public InitFlatTreeInfiniteScrollTestsModelBusinessTransactionInputGenerated()
        {
        }
    }
    /// <summary>
    /// Adds nothing; it is the type that the Input property of the Generated transaction holds.
    /// </summary>
    public class InitFlatTreeInfiniteScrollTestsModelBusinessTransactionInput : InitFlatTreeInfiniteScrollTestsModelBusinessTransactionInputGenerated
    {
        public InitFlatTreeInfiniteScrollTestsModelBusinessTransactionInput()
        {
        }
    }
    public class InitFlatTreeInfiniteScrollTestsModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Not nullable, so a freshly created Output reports 0 until something assigns it.
        /// </summary>
        public int RootRows { get; set; }

        public InitFlatTreeInfiniteScrollTestsModelBusinessTransactionOuputGenerated()
        {
        }
    }
    public class InitFlatTreeInfiniteScrollTestsModelBusinessTransactionOuput : InitFlatTreeInfiniteScrollTestsModelBusinessTransactionOuputGenerated
    {
        public InitFlatTreeInfiniteScrollTestsModelBusinessTransactionOuput()
        {
        }
    }
}
