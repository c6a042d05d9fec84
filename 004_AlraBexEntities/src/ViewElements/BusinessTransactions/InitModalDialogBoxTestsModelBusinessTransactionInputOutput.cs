/*
 * Declares the modal-dialog test transaction's input, which holds ControllerInitActionName. The
 * output has flags, strings and a select list of AggregatedEntity items for the dialog view.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitModalDialogBoxTestsModelBusinessTransactionInputGenerated
    {
        public string ControllerInitActionName { get; set; }

        public InitModalDialogBoxTestsModelBusinessTransactionInputGenerated()
        {
        }
    }
    public class InitModalDialogBoxTestsModelBusinessTransactionInput : InitModalDialogBoxTestsModelBusinessTransactionInputGenerated
    {
        public InitModalDialogBoxTestsModelBusinessTransactionInput()
        {
        }
    }
    public class InitModalDialogBoxTestsModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        public System.Nullable<bool> SelectVisible { get; set; }

        /// <summary>
        /// Null until assigned. A fresh Output from ExecuteInternal leaves it null, so readers must
        /// handle a missing list.
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<AlraBex.Entities.Test.AggregatedEntity> SelectDataSource { get; set; }

        public string MessageToDisplay { get; set; }

        public string ModalDialogId { get; set; }

        public string SelectValue { get; set; }

        /// <summary>
        /// Nullable flags: null means unset, which is distinct from false.
        /// </summary>
        public System.Nullable<bool> ShowHiddenContent { get; set; }

        public System.Nullable<bool> ControlHelperBool { get; set; }

        public string EditableText { get; set; }

        public InitModalDialogBoxTestsModelBusinessTransactionOuputGenerated()
        {
        }
    }
    /// <summary>
    /// No added members; this is the type the Generated Output property holds.
    /// </summary>
    public class InitModalDialogBoxTestsModelBusinessTransactionOuput : InitModalDialogBoxTestsModelBusinessTransactionOuputGenerated
    {
        public InitModalDialogBoxTestsModelBusinessTransactionOuput()
        {
        }
    }
}
