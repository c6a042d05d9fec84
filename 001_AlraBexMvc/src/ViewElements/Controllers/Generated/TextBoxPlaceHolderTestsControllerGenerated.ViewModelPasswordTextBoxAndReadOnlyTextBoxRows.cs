/*
 * Builds, on demand, part of a form's view element tree: the password row of the view-model text
 * box table, and the read-only boxes field set with its table and that table's first row. Each
 * Initialize method checks its backing field for null and, only then, creates the element with
 * this controller, an id and the parent field's current value. Parents call their child
 * initializers before adding each child, so the children's order in a collection follows the order
 * of the calls. Labels and the password box are also put into ViewData under their ids, and the
 * password box gets a change trigger that writes to a view-model property.
 */
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;
using System.Web.Caching;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ViewElements.Models;
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class TextBoxPlaceHolderTestsControllerGenerated : AlraBexControllerBase<TextBoxPlaceHolderTestsModel>
    {
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm.fdsViewModelBoxesArea.tblViewModelTextBoxes.trViewModelPasswordTextBoxRow' element and sets it to the '_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow' instance.</summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelPasswordTextBoxRowElement()
        {
            // Lazy guard: the row is built once, and while the field stays set, later calls return
            // at once, so no duplicate cells are added.
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow == null)
            {
                // ParentElement takes whatever the table field holds at this moment, so the
                // table's initializer has to assign its field before calling this one; otherwise
                // the row is created with a null parent.
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow = new MVCViewTableRow() { Controller = this, Id = @"frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelPasswordTextBoxRow", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes };
                // The cell collection must exist before the three Add calls below, or they would
                // fail on a null collection.
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow.Cells = new MVCViewTableCellCollection();
                // Each child initializer runs before its Add so that the field being added is
                // already set; the cells end up as Label, Field, Validation, in that order.
                InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelPasswordTextBoxRowLabelElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdLabel);
                InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelPasswordTextBoxRowFieldElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdField);
                InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelPasswordTextBoxRowValidationElement();
                // The validation cell added here is built with no child collection, unlike the
                // label and field cells.
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdValidation);
            }
        }
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm.fdsViewModelBoxesArea.tblViewModelTextBoxes.trViewModelPasswordTextBoxRow.tdLabel' element and sets it to the '_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdLabel' instance.</summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelPasswordTextBoxRowLabelElement()
        {
            // Guard against building the label cell twice; a repeated call keeps the existing cell
            // and its single child.
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdLabel == null)
            {
                // The parent row field must already be set here, which holds when this is called
                // from the row initializer after the row is created.
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdLabel = new MVCViewTableCell() { Controller = this, Id = @"frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelPasswordTextBoxRow_tdLabel", CssClass = "Label", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow };
                // The child collection is created before the label is added to it.
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Ensures the label field is set before it is added; if the label was already
                // created elsewhere, the same instance is reused as this cell's child.
                InitializeViewModelPasswordTextBoxLabelElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdLabel.ChildElements.Add(_lblViewModelPasswordTextBoxLabel);
            }
        }
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.lblViewModelPasswordTextBoxLabel' element and sets it to the '_lblViewModelPasswordTextBoxLabel' instance.</summary>
        public virtual void InitializeViewModelPasswordTextBoxLabelElement()
        {
            // The label is created once and then kept, so its ViewData entry is also written only
            // once.
            if (_lblViewModelPasswordTextBoxLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three point
                // to the same object.
                var viswViewModelPasswordTextBoxLabelTextPart0 = new StringValueWrapper(@"View Model Password Text Box :");
                _lblViewModelPasswordTextBoxLabel = new MVCViewLabel(@"AlraBex.ViewElements.TextBoxPlaceHolderTests.lblViewModelPasswordTextBoxLabel") { Controller = this, Id = @"lblViewModelPasswordTextBoxLabel", HelpText = viswViewModelPasswordTextBoxLabelTextPart0, Title = viswViewModelPasswordTextBoxLabelTextPart0, Text = viswViewModelPasswordTextBoxLabelTextPart0 };
                // This branch runs only when the label's Text is a StringFormatValueWrapper;
                // otherwise no data-sentencevalues attribute is added.
                if (_lblViewModelPasswordTextBoxLabel.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order Values yields them.
                    var viswViewModelPasswordTextBoxLabelTextPatternParts = new List<object>();
                    var formatValue4 = _lblViewModelPasswordTextBoxLabel.Text as StringFormatValueWrapper;
                    // Each value becomes an object whose Original is empty and whose Value is the
                    // item's value, or an empty string when HasValue is false; for example, values
                    // "a" and an empty item give {Original:"",Value:"a"} and
                    // {Original:"",Value:""}.
                    foreach (var formatValueItem4 in formatValue4.Values)
                        viswViewModelPasswordTextBoxLabelTextPatternParts.Add(new { Original = string.Empty, Value = formatValueItem4.HasValue ? formatValueItem4.Value : string.Empty });
                    // The list is serialized into an HTML attribute on the label, for the rendered
                    // page to read.
                    _lblViewModelPasswordTextBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viswViewModelPasswordTextBoxLabelTextPatternParts);
                }
                // Stored under the element id so the view can look up the label by that key.
                ViewData["lblViewModelPasswordTextBoxLabel"] = _lblViewModelPasswordTextBoxLabel;
            }
        }
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm.fdsViewModelBoxesArea.tblViewModelTextBoxes.trViewModelPasswordTextBoxRow.tdField' element and sets it to the '_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdField' instance.</summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelPasswordTextBoxRowFieldElement()
        {
            // Built once; the field cell holds the password box as its only child.
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdField == null)
            {
                // The parent row field must already be assigned, as it is when the row initializer
                // calls this.
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdField = new MVCViewTableCell() { Controller = this, Id = @"frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelPasswordTextBoxRow_tdField", CssClass = "Field", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow };
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Makes sure the password box exists before it is added below.
                InitializeViewModelPasswordTextBoxElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdField.ChildElements.Add(_pwdViewModelPasswordTextBox);
            }
        }
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.pwdViewModelPasswordTextBox' element and sets it to the '_pwdViewModelPasswordTextBox' instance.</summary>
        public virtual void InitializeViewModelPasswordTextBoxElement()
        {
            // The password box is created once; a repeated call adds no second change trigger.
            if (_pwdViewModelPasswordTextBox == null)
            {
                // An empty wrapper is shared by HelpText and Title, so the box has no visible help
                // text or title.
                var vptwViewModelPasswordTextBoxTitle = new StringValueWrapper(@"");
                // Autocomplete is set to the FALSE wrapper instead of being left unset.
                _pwdViewModelPasswordTextBox = new MVCViewPassword(@"AlraBex.ViewElements.TextBoxPlaceHolderTests.pwdViewModelPasswordTextBox") { Controller = this, Id = @"pwdViewModelPasswordTextBox", Name = "pwdViewModelPasswordTextBox", HelpText = vptwViewModelPasswordTextBoxTitle, Title = vptwViewModelPasswordTextBoxTitle, Autocomplete = BooleanValueWrapper.FALSE };
                // On each change, the trigger names view model PlaceHolderTestViewModel and
                // property PasswordTextBox as the target to update with the box's value.
                _pwdViewModelPasswordTextBox.OnChange.Add(new MVCViewElementUpdateViewModelTrigger() { ViewModelName = new StringValueWrapper(@"PlaceHolderTestViewModel"), PropertyName = new StringValueWrapper(@"PasswordTextBox") });
                // Stored under the element id so the view can find the password box by that key.
                ViewData["pwdViewModelPasswordTextBox"] = _pwdViewModelPasswordTextBox;
            }
        }
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm.fdsViewModelBoxesArea.tblViewModelTextBoxes.trViewModelPasswordTextBoxRow.tdValidation' element and sets it to the '_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdValidation' instance.</summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelPasswordTextBoxRowValidationElement()
        {
            // Built once; this cell is given only its id, CSS class and parent.
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdValidation == null)
            {
                // No ChildElements collection is created here, so the cell has no child list to
                // add to.
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdValidation = new MVCViewTableCell() { Controller = this, Id = @"frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelPasswordTextBoxRow_tdValidation", CssClass = "Validation", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow };
            }
        }
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm.fdsBindedReadOnlyBoxesArea' element and sets it to the '_frmMainFormFdsBindedReadOnlyBoxesArea' instance.</summary>
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaElement()
        {
            // Lazy guard: the field set and its table are built only on the first call.
            if (_frmMainFormFdsBindedReadOnlyBoxesArea == null)
            {
                // One wrapper holds the text used for HelpText, Title and Legend.
                var helpText = new StringValueWrapper(@"Binded ReadOnly TextBoxes Area");
                // ParentElement reads _frmMainForm as it is now, so the form must be created
                // before this runs, or the field set gets a null parent.
                _frmMainFormFdsBindedReadOnlyBoxesArea = new MVCViewFieldSet(@"AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm_fdsBindedReadOnlyBoxesArea") { Controller = this, Id = @"frmMainForm_fdsBindedReadOnlyBoxesArea", ParentElement = _frmMainForm, HelpText = helpText, Title = helpText, Legend = helpText, SentenceCode = @"AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm_fdsBindedReadOnlyBoxesArea.ScreenElementHelpText" };
                // The child list must exist before the table is added below.
                _frmMainFormFdsBindedReadOnlyBoxesArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds the table, which in turn builds its four rows, before the table is added
                // to the field set.
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesElement();
                _frmMainFormFdsBindedReadOnlyBoxesArea.ChildElements.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes);
            }
        }
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm.fdsBindedReadOnlyBoxesArea.tblBindedReadOnlyTextBoxes' element and sets it to the '_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes' instance.</summary>
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesElement()
        {
            // Guard so the table and its rows are created only once.
            if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes == null)
            {
                // The field set field must already be set; this holds when called from the field
                // set initializer after that field is assigned.
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes = new MVCViewTable(null) { Controller = this, Id = @"frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes", ParentElement = _frmMainFormFdsBindedReadOnlyBoxesArea };
                // Child collection created first, because the four Add calls follow.
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in the order of these calls: text box row, numeric box row, text
                // area row, then password row.
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextBoxRowElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes.ChildElements.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow);
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyNumericBoxRowElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes.ChildElements.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow);
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextAreaRowElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes.ChildElements.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow);
                // The password row is the last child, so it comes after the other three rows.
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyPasswordTextBoxRowElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes.ChildElements.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow);
            }
        }
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm.fdsBindedReadOnlyBoxesArea.tblBindedReadOnlyTextBoxes.trReadOnlyTextBoxRow' element and sets it to the '_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow' instance.</summary>
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextBoxRowElement()
        {
            // The row is created once; later calls keep the existing row and its three cells.
            if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow == null)
            {
                // Parent is the read-only table field, which must be set before this runs.
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow = new MVCViewTableRow() { Controller = this, Id = @"frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyTextBoxRow", ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes };
                // Cell collection created before the Label, Field and Validation cells are added
                // in that order.
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextBoxRowLabelElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdLabel);
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextBoxRowFieldElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdField);
                // The validation cell is built like the others, through its own initializer,
                // before it is added as the third cell.
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextBoxRowValidationElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdValidation);
            }
        }
        ///<summary>Initializes the 'AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm.fdsBindedReadOnlyBoxesArea.tblBindedReadOnlyTextBoxes.trReadOnlyTextBoxRow.tdLabel' element and sets it to the '_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdLabel' instance.</summary>
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextBoxRowLabelElement()
        {
            // Guard against building the label cell twice.
            if (_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdLabel == null)
            {
                // Uses the same "Label" CSS class as the password row's label cell, so both label
                // columns share a class.
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdLabel = new MVCViewTableCell() { Controller = this, Id = @"frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyTextBoxRow_tdLabel", CssClass = "Label", ParentElement = _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow };
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Makes sure the read-only text box label exists before it is added as this cell's
                // only child.
                InitializeBindedReadOnlyTextBoxLabelElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdLabel.ChildElements.Add(_lblBindedReadOnlyTextBoxLabel);
            }
        }
    }
}
