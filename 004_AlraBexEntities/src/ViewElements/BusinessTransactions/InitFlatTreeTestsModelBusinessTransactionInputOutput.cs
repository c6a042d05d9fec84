/*
 * Defines the input and output of the flat-tree test transaction. The output lists tree options,
 * row counts and two string lists for filters, and all of them are null on a fresh instance.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitFlatTreeTestsModelBusinessTransactionInputGenerated
    {
        public string ControllerInitActionName { get; set; }

        public InitFlatTreeTestsModelBusinessTransactionInputGenerated()
        {
        }
    }
    public class InitFlatTreeTestsModelBusinessTransactionInput : InitFlatTreeTestsModelBusinessTransactionInputGenerated
    {
        public InitFlatTreeTestsModelBusinessTransactionInput()
        {
        }
    }
    public class InitFlatTreeTestsModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public System.Nullable<bool> AddRowAndExpand { get; set; }

        public System.Nullable<int> ChildRows { get; set; }

        public System.Nullable<bool> AllExpandedChildsRow { get; set; }

        public System.Nullable<bool> AllwaysExpandedTree { get; set; }

        /// <summary>
        /// Nullable counts: null means no value was set, which is separate from 0.
        /// </summary>
        public System.Nullable<int> Rows { get; set; }

        public System.Nullable<int> TriggerSelector { get; set; }

        /// <summary>
        /// CustomList members start null, so code that adds to them must create the list first.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<string> TreeFilters { get; set; }

        public Fenlalio.CommonLibrary.Collections.CustomList<string> AppliedFilters { get; set; }

        public string NewRowFilter { get; set; }

        public InitFlatTreeTestsModelBusinessTransactionOuputGenerated()
        {
        }
    }
    /// <summary>
    /// Adds no members; it is the type held by the Output property of the Generated transaction.
    /// </summary>
    public class InitFlatTreeTestsModelBusinessTransactionOuput : InitFlatTreeTestsModelBusinessTransactionOuputGenerated
    {
        public InitFlatTreeTestsModelBusinessTransactionOuput()
        {
        }
    }
}
