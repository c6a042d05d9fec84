/*
 * Builds the view elements for three rows of the main form table, each with a label, a field and a
 * validation cell. Every Initialize method creates its element only while the backing field is
 * still null, so repeat calls do nothing and return no value. Row and cell methods call the child
 * initializers first, then add the resulting fields to their collections, which fixes the child
 * order. Buttons and the div are also stored in ViewData under their Id. Two of the buttons get a
 * click trigger that opens a modal dialog named by an id string.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.Helpers;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class ModalDialogBoxTestsControllerGenerated : AlraBexControllerBase<ModalDialogBoxTestsModel>
    {
        /// <summary>
        /// Reads the row field as ParentElement when the cell is created, so the row must already
        /// be assigned or the cell is left with a null parent. The null guard means the button is
        /// added to the cell only once.
        /// </summary>
        public virtual void InitializeMainFormMainFormOpenElementInModaldialogBoxRowLabelElement() 
        {
            if (this._frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdLabel == null)
            {
                this._frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOpenElementInModaldialogBoxRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow
                };
                
                // A new, empty child collection is created right before its only entry is added.
                _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Makes sure the button field is filled before the next line reads it, since
                // adding an unassigned field would put null in the collection.
                InitializeOpenElementInModalDialogBoxElement();
                _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdLabel.ChildElements.Add(_btnOpenElementInModalDialogBox);
            }
        }
        /// <summary>
        /// The button built here is the one whose click opens the dialog with id
        /// "mdboxEmptyDialogBox".
        /// </summary>
        public virtual void InitializeOpenElementInModalDialogBoxElement() 
        {
            if (this._btnOpenElementInModalDialogBox == null)
            {
                // HelpText, Title and Text all share one wrapper instance, so they show the same
                // text.
                StringValueWrapper helpText = new StringValueWrapper("Open Div in modal dialog box");
                this._btnOpenElementInModalDialogBox = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnOpenElementInModalDialogBox")
                {
                    Controller = this,
                    Id = "btnOpenElementInModalDialogBox",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // This branch runs only when Text holds a format wrapper. For each of its values
                // it builds one entry with an empty runtimeValueToken, and the value itself or an
                // empty string when the value is missing. The list is then written as JSON into a
                // data attribute.
                if (_btnOpenElementInModalDialogBox.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceFormatValues = _btnOpenElementInModalDialogBox.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceFormatValues.Values)
                    {
                        // An empty string stands in for a missing value, so the list keeps one
                        // entry per format value, in the same positions. For example, values
                        // [present "a", missing] become messageBaseValue "a" and "".
                        sentenceValues.Add(new { runtimeValueToken = string.Empty, messageBaseValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // Serialized with the helper meant for HTML attributes so the JSON can be
                    // placed inside the attribute value.
                    this._btnOpenElementInModalDialogBox.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                    
                // The trigger finds its dialog only through this id string. Renaming the dialog
                // without changing this string breaks the button.
                this._btnOpenElementInModalDialogBox.OnClick.Add(new MVCViewElementOpenModalDialogBoxTrigger()
				{ 
					ModalDialogId = "mdboxEmptyDialogBox"
				});
                // Stored in ViewData under the button's Id so the view gets this same instance,
                // not a copy built again.
                this.ViewData["btnOpenElementInModalDialogBox"] = this._btnOpenElementInModalDialogBox;
            }
        }
        /// <summary>
        /// The field cell of this row has no children set here, so it is created empty.
        /// </summary>
        public virtual void InitializeMainFormMainFormOpenElementInModaldialogBoxRowFieldElement() 
        {
            if (this._frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdField == null)
            {
                this._frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdField = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOpenElementInModaldialogBoxRow_tdField",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow
                };
                
            }
        }
        /// <summary>
        /// The validation cell is also created with no children; only its Id, CSS class and parent
        /// are set.
        /// </summary>
        public virtual void InitializeMainFormMainFormOpenElementInModaldialogBoxRowValidationElement() 
        {
            if (this._frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdValidation == null)
            {
                this._frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdValidation = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOpenElementInModaldialogBoxRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow
                };
                
            }
        }
        /// <summary>
        /// Assigns the row before it calls the cell initializers, because each of them reads this
        /// field as its ParentElement. Cells are added as label, field, validation, and that Add
        /// order sets their order in the row.
        /// </summary>
        public virtual void InitializeMainFormMainFormOpenActionInModaldialogBoxRowElement() 
        {
            if (this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow == null)
            {
                this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOpenActionInModaldialogBoxRow",
                    ParentElement = _frmMainFormTblMainForm
                };
                // The cell collection must exist before the Add calls below, or they would have
                // nothing to add to.
                _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow.Cells = new MVCViewTableCellCollection();
                // Each initializer is called just before its field is added, so the field is
                // filled when it is read.
                InitializeMainFormMainFormOpenActionInModaldialogBoxRowLabelElement();
                this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdLabel);
                InitializeMainFormMainFormOpenActionInModaldialogBoxRowFieldElement();
                this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdField);
                InitializeMainFormMainFormOpenActionInModaldialogBoxRowValidationElement();
                this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdValidation);
            }
        }
        /// <summary>
        /// The label cell of the action-content row holds only the button below.
        /// </summary>
        public virtual void InitializeMainFormMainFormOpenActionInModaldialogBoxRowLabelElement() 
        {
            if (this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdLabel == null)
            {
                this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOpenActionInModaldialogBoxRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow
                };
                
                // New child collection for the cell, filled with the single button on the next two
                // lines.
                _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOpenActionContentInModalDialogBoxElement();
                _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdLabel.ChildElements.Add(_btnOpenActionContentInModalDialogBox);
            }
        }
        /// <summary>
        /// Unlike the other two buttons, this one gets no OnClick trigger here, so clicking it
        /// opens no dialog through this code.
        /// </summary>
        public virtual void InitializeOpenActionContentInModalDialogBoxElement() 
        {
            if (this._btnOpenActionContentInModalDialogBox == null)
            {
                // A single wrapper serves as help text, title and visible text.
                StringValueWrapper helpText = new StringValueWrapper("Open Action Content in modal dialog box");
                this._btnOpenActionContentInModalDialogBox = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnOpenActionContentInModalDialogBox")
                {
                    Controller = this,
                    Id = "btnOpenActionContentInModalDialogBox",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                
                // Same sentence-value step as for the first button: one entry per format value,
                // with an empty string for a missing value.
                if (_btnOpenActionContentInModalDialogBox.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceFormatValues = _btnOpenActionContentInModalDialogBox.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceFormatValues.Values)
                    {
                        sentenceValues.Add(new { runtimeValueToken = string.Empty, messageBaseValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // The attribute is set only inside the branch, so a plain text wrapper leaves
                    // data-sentencevalues unset.
                    this._btnOpenActionContentInModalDialogBox.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                    
                // Stored in ViewData under its Id for use by the view.
                this.ViewData["btnOpenActionContentInModalDialogBox"] = this._btnOpenActionContentInModalDialogBox;
            }
        }
        /// <summary>
        /// The field cell of this row holds the div built below as its only child.
        /// </summary>
        public virtual void InitializeMainFormMainFormOpenActionInModaldialogBoxRowFieldElement() 
        {
            if (this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdField == null)
            {
                this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdField = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOpenActionInModaldialogBoxRow_tdField",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow
                };
                
                // Collection is created before the div initializer runs, then gets the div added.
                _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeActionContentModalDialogBoxDivElement();
                _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdField.ChildElements.Add(_divActionContentModalDialogBoxDiv);
            }
        }
        /// <summary>
        /// The div gets only a controller and an Id, with no parent, CSS class or children. The
        /// cell above holds it through its child collection instead.
        /// </summary>
        public virtual void InitializeActionContentModalDialogBoxDivElement() 
        {
            if (this._divActionContentModalDialogBoxDiv == null)
            {
                this._divActionContentModalDialogBoxDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divActionContentModalDialogBoxDiv"
                };
                
                // Stored in ViewData under the div's Id, so the view can reach it directly, for
                // example to fill it.
                this.ViewData["divActionContentModalDialogBoxDiv"] = this._divActionContentModalDialogBoxDiv;
            }
        }
        /// <summary>
        /// The validation cell of the action-content row is created with no children.
        /// </summary>
        public virtual void InitializeMainFormMainFormOpenActionInModaldialogBoxRowValidationElement() 
        {
            if (this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdValidation == null)
            {
                this._frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdValidation = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trOpenActionInModaldialogBoxRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow
                };
                
            }
        }
        /// <summary>
        /// Same pattern as the action-content row: the row is assigned first so the cell
        /// initializers can read it as parent. Then the label, field and validation cells are added
        /// in that order.
        /// </summary>
        public virtual void InitializeMainFormMainFormComplexDialogBoxRowElement() 
        {
            if (this._frmMainFormTblMainFormTrComplexDialogBoxRow == null)
            {
                this._frmMainFormTblMainFormTrComplexDialogBoxRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trComplexDialogBoxRow",
                    ParentElement = _frmMainFormTblMainForm
                };
                // A new cell collection, filled by the three Add calls that follow.
                _frmMainFormTblMainFormTrComplexDialogBoxRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainFormComplexDialogBoxRowLabelElement();
                this._frmMainFormTblMainFormTrComplexDialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrComplexDialogBoxRowTdLabel);
                InitializeMainFormMainFormComplexDialogBoxRowFieldElement();
                this._frmMainFormTblMainFormTrComplexDialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrComplexDialogBoxRowTdField);
                InitializeMainFormMainFormComplexDialogBoxRowValidationElement();
                this._frmMainFormTblMainFormTrComplexDialogBoxRow.Cells.Add(_frmMainFormTblMainFormTrComplexDialogBoxRowTdValidation);
            }
        }
        /// <summary>
        /// The label cell holds the button that opens the complex dialog. It reads the row field as
        /// its parent when it is created.
        /// </summary>
        public virtual void InitializeMainFormMainFormComplexDialogBoxRowLabelElement() 
        {
            if (this._frmMainFormTblMainFormTrComplexDialogBoxRowTdLabel == null)
            {
                this._frmMainFormTblMainFormTrComplexDialogBoxRowTdLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainForm_trComplexDialogBoxRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblMainFormTrComplexDialogBoxRow
                };
                
                // New child collection whose only entry is the button.
                _frmMainFormTblMainFormTrComplexDialogBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOpenComplexModalDialogBoxElement();
                _frmMainFormTblMainFormTrComplexDialogBoxRowTdLabel.ChildElements.Add(_btnOpenComplexModalDialogBox);
            }
        }
        /// <summary>
        /// Builds the button whose click opens the dialog with id "mdboxComplexDialogBox".
        /// </summary>
        public virtual void InitializeOpenComplexModalDialogBoxElement() 
        {
            if (this._btnOpenComplexModalDialogBox == null)
            {
                // The wrapper is shared across HelpText, Title and Text, as in the other buttons.
                StringValueWrapper helpText = new StringValueWrapper("Open Complex Dialog Box");
                this._btnOpenComplexModalDialogBox = new MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnOpenComplexModalDialogBox")
                {
                    Controller = this,
                    Id = "btnOpenComplexModalDialogBox",
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // Writes data-sentencevalues only when Text is a format wrapper. Each value
                // becomes one entry, and a missing value becomes an empty string.
                if (_btnOpenComplexModalDialogBox.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceFormatValues = _btnOpenComplexModalDialogBox.Text as StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceFormatValues.Values)
                    {
                        sentenceValues.Add(new { runtimeValueToken = string.Empty, messageBaseValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    this._btnOpenComplexModalDialogBox.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                    
                // The trigger is added to the button's OnClick collection, and the dialog is named
                // only by this id string.
                this._btnOpenComplexModalDialogBox.OnClick.Add(new MVCViewElementOpenModalDialogBoxTrigger()
				{ 
					ModalDialogId = "mdboxComplexDialogBox"
				});
                // Stored in ViewData under the button's Id so the view uses this instance.
                this.ViewData["btnOpenComplexModalDialogBox"] = this._btnOpenComplexModalDialogBox;
            }
        }
    }
}
