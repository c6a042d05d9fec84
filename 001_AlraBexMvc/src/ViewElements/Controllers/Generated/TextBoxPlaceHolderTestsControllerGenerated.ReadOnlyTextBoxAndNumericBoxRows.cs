/*
 * Builds the view elements for two rows of a read-only boxes table: the label, field and
 * validation pieces of a text box row, and a numeric box row with its three cells. Each Initialize
 * method runs only while its backing field is null, so every element is created at most once per
 * controller instance and later calls are no-ops. Container methods call the child initializers
 * first and then add the child read back from its field. Cells and rows take their parent from a
 * field read at that moment. Value controls bind to the model and register a node identifier on
 * the model value when it is enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlraBex.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlraBex.Mvc;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class TextBoxPlaceHolderTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsModel>
    {
        public virtual void InitializeBindedReadOnlyTextBoxLabelElement()
        {
            // The null check makes this method idempotent, so several containers can call it and
            // they all share one label instance.
            if (this._lblBindedReadOnlyTextBoxLabel == null) {
                // One wrapper instance is assigned to HelpText, Title and Text, so the three
                // properties point at the same object.
                StringValueWrapper helpText = new StringValueWrapper("Binded ReadOnly Text Box :");
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MVCViewLabel label = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblBindedReadOnlyTextBoxLabel");
                label.Controller = this;
                label.Id = "lblBindedReadOnlyTextBoxLabel";
                label.HelpText = helpText;
                label.Title = helpText;
                label.Text = helpText;
                controller._lblBindedReadOnlyTextBoxLabel = label;

                // This runs only when the assigned Text is a StringFormatValueWrapper. Each of its
                // values becomes an object with an empty prefix and the value's text, or an empty
                // string if it has none. For example, values "5" and an empty one give
                // [{prefix:"",text:"5"},{prefix:"",text:""}], which is serialized into the
                // data-sentencevalues attribute.
                if (this._lblBindedReadOnlyTextBoxLabel.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var text = this._lblBindedReadOnlyTextBoxLabel.Text as StringFormatValueWrapper;
                    foreach (var item in text.Values) {
                        sentenceValues.Add(new { prefix = string.Empty, text = item.HasValue ? item.Value : string.Empty });
                    }
                    this._lblBindedReadOnlyTextBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The ViewData key equals the element Id, so a view can look the label up under
                // the same name it renders.
                ViewData["lblBindedReadOnlyTextBoxLabel"] = this._lblBindedReadOnlyTextBoxLabel;
            }
        }
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextBoxRowFieldElement()
        {
            // The cell is built only once. Calling this again leaves the existing cell and its
            // children unchanged.
            if (this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdField == null) {
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MVCViewTableCell div = new MVCViewTableCell(null);
                div.Controller = this;
                div.Id = "frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyTextBoxRow_tdField";
                div.CssClass = "Field";
                // The parent is read from the field now. If the text box row has not been created
                // yet, this cell keeps a null parent, because nothing here sets it later.
                div.ParentElement = this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow;
                controller._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdField = div;
                // The child collection must exist before the Add below, or Add would fail on a
                // null collection.
                this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box is created here if needed. If it was already initialized, the
                // existing instance is the one added to this cell.
                InitializeBindedReadOnlyTextBoxElement();
                this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdField.ChildElements.Add(this._txtBindedReadOnlyTextBox);
            }
        }
        public virtual void InitializeBindedReadOnlyTextBoxElement()
        {
            if (this._txtBindedReadOnlyTextBox == null) {
                // An empty help text is assigned to both HelpText and Title for the value box.
                StringValueWrapper helpText = new StringValueWrapper("");
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MVCViewTextBox valueTextBox = new MVCViewTextBox("AlraBex.ViewElements.TextBoxPlaceHolderTests.txtBindedReadOnlyTextBox");
                valueTextBox.Controller = this;
                valueTextBox.Id = "txtBindedReadOnlyTextBox";
                valueTextBox.Name = "txtBindedReadOnlyTextBox";
                // ValueNode is a lambda, so it reads base.Model each time it is invoked. Value, in
                // contrast, holds the model value as it is at this moment.
                valueTextBox.ValueNode = () => base.Model.ReadOnlyTextBoxValue;
                valueTextBox.HelpText = helpText;
                valueTextBox.Title = helpText;
                valueTextBox.Value = base.Model.ReadOnlyTextBoxValue;
                controller._txtBindedReadOnlyTextBox = valueTextBox;

                // ReferenceEquals checks for a real null without going through any equality
                // operator the value type may define. The node identifier is attached only when
                // the value exists and IsEnabled is true. Its Name matches the box's Id and Name.
                if (!object.ReferenceEquals(base.Model.ReadOnlyTextBoxValue, null) && base.Model.ReadOnlyTextBoxValue.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.ReadOnlyTextBoxValue);
                    nodeId.Name = "txtBindedReadOnlyTextBox";
                    base.Model.ReadOnlyTextBoxValue.NodeId = nodeId;
                }
                // The text box is published in ViewData under its Id, the same way the labels are.
                ViewData["txtBindedReadOnlyTextBox"] = this._txtBindedReadOnlyTextBox;
            }
        }
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyTextBoxRowValidationElement()
        {
            // The validation cell is created without a child collection and gets no children here.
            // It only takes its CSS class and its parent row.
            if (this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdValidation == null) {
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MVCViewTableCell div = new MVCViewTableCell(null);
                div.Controller = this;
                div.Id = "frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyTextBoxRow_tdValidation";
                div.CssClass = "Validation";
                div.ParentElement = this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow;
                controller._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdValidation = div;
            }
        }
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyNumericBoxRowElement()
        {
            // The row is stored in its field before any cell initializer runs. This matters
            // because each cell reads that field for its ParentElement, and would get null if the
            // order were reversed.
            if (this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow == null) {
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MVCViewTableRow div = new MVCViewTableRow(null);
                div.Controller = this;
                div.Id = "frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyNumericBoxRow";
                div.ParentElement = this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes;
                controller._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow = div;
                // The Cells collection is created before the adds. The order of the adds that
                // follow (label, field, validation) sets the column order of the row.
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow.Cells = new MVCViewTableCellCollection();

                // Each initializer fills its field, and the next line adds the cell read back from
                // that field. If the cell already existed, that same cell is added.
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyNumericBoxRowLabelElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdLabel);
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyNumericBoxRowFieldElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdField);
                InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyNumericBoxRowValidationElement();
                _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow.Cells.Add(_frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdValidation);
            }
        }
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyNumericBoxRowLabelElement()
        {
            // The null guard means a label cell that already exists keeps its original parent and
            // children.
            if (this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdLabel == null) {
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MVCViewTableCell div = new MVCViewTableCell(null);
                div.Controller = this;
                div.Id = "frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyNumericBoxRow_tdLabel";
                div.CssClass = "Label";
                div.ParentElement = this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow;
                controller._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdLabel = div;
                this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The numeric box label is created or reused before it is added, so the Add never
                // receives an uninitialized field unless that method was overridden to skip it.
                InitializeBindedReadOnlyNumericBoxLabelElement();
                this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdLabel.ChildElements.Add(this._lblBindedReadOnlyNumericBoxLabel);
            }
        }
        public virtual void InitializeBindedReadOnlyNumericBoxLabelElement()
        {
            // This follows the same once-only label pattern as the text box label. Only the Id,
            // ViewData key and text differ.
            if (this._lblBindedReadOnlyNumericBoxLabel == null) {
                StringValueWrapper helpText = new StringValueWrapper("Binded ReadOnly Numeric Box :");
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MVCViewLabel label = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblBindedReadOnlyNumericBoxLabel");
                label.Controller = this;
                label.Id = "lblBindedReadOnlyNumericBoxLabel";
                label.HelpText = helpText;
                label.Title = helpText;
                label.Text = helpText;
                controller._lblBindedReadOnlyNumericBoxLabel = label;

                // For a StringFormatValueWrapper text, each value becomes an entry with an empty
                // prefix and the value's text, or an empty string when it has none. The list is
                // then serialized into data-sentencevalues.
                if (this._lblBindedReadOnlyNumericBoxLabel.Text is StringFormatValueWrapper) {
                    var sentenceValues = new List<object>();
                    var text = this._lblBindedReadOnlyNumericBoxLabel.Text as StringFormatValueWrapper;
                    foreach (var item in text.Values) {
                        sentenceValues.Add(new { prefix = string.Empty, text = item.HasValue ? item.Value : string.Empty });
                    }
                    this._lblBindedReadOnlyNumericBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                ViewData["lblBindedReadOnlyNumericBoxLabel"] = this._lblBindedReadOnlyNumericBoxLabel;
            }
        }
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyNumericBoxRowFieldElement()
        {
            // This builds the field cell of the numeric row once and puts the numeric box inside
            // it.
            if (this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdField == null) {
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MVCViewTableCell div = new MVCViewTableCell(null);
                div.Controller = this;
                div.Id = "frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyNumericBoxRow_tdField";
                div.CssClass = "Field";
                div.ParentElement = this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow;
                controller._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdField = div;
                this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The numeric box is created if needed before being added to this cell's children.
                InitializeBindedReadOnlyNumericBoxElement();
                this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdField.ChildElements.Add(this._nbxBindedReadOnlyNumericBox);
            }
        }
        public virtual void InitializeBindedReadOnlyNumericBoxElement()
        {
            // The numeric box follows the text box pattern, adding an integer mask and optional
            // bounds taken from the model.
            if (this._nbxBindedReadOnlyNumericBox == null) {
                StringValueWrapper helpText = new StringValueWrapper("");
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MvcViewNumericBox valueTextBox = new MvcViewNumericBox("AlraBex.ViewElements.TextBoxPlaceHolderTests.nbxBindedReadOnlyNumericBox");
                valueTextBox.Controller = this;
                valueTextBox.Id = "nbxBindedReadOnlyNumericBox";
                valueTextBox.Name = "nbxBindedReadOnlyNumericBox";
                // The binding lambda reads base.Model on each call, while Value below is a
                // snapshot taken during initialization.
                valueTextBox.ValueNode = () => base.Model.ReadOnlyNumericBoxValue;
                valueTextBox.HelpText = helpText;
                valueTextBox.Title = helpText;
                controller._nbxBindedReadOnlyNumericBox = valueTextBox;
                // The mask is set to Int32 after the box is stored in the field, so the box is
                // configured through the field.
                _nbxBindedReadOnlyNumericBox.MaskType = NumberDataMask.Int32;
                _nbxBindedReadOnlyNumericBox.Value = base.Model.ReadOnlyNumericBoxValue;
                // The model's minimum is copied only when the model value exists and its MinValue
                // is present. Otherwise the box keeps whatever minimum it had, and the same
                // applies to the maximum below.
                if (base.Model.ReadOnlyNumericBoxValue != null && base.Model.ReadOnlyNumericBoxValue.MinValue != null && base.Model.ReadOnlyNumericBoxValue.MinValue.HasValue) {
                    _nbxBindedReadOnlyNumericBox.MinValue = base.Model.ReadOnlyNumericBoxValue.MinValue;
                }
                if (base.Model.ReadOnlyNumericBoxValue != null && base.Model.ReadOnlyNumericBoxValue.MaxValue != null && base.Model.ReadOnlyNumericBoxValue.MaxValue.HasValue) {
                    _nbxBindedReadOnlyNumericBox.MaxValue = base.Model.ReadOnlyNumericBoxValue.MaxValue;
                }

                // As with the text box, a node identifier named after the box is attached only to
                // an existing, enabled model value.
                if (!object.ReferenceEquals(base.Model.ReadOnlyNumericBoxValue, null) && base.Model.ReadOnlyNumericBoxValue.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(base.Model.ReadOnlyNumericBoxValue);
                    nodeId.Name = "nbxBindedReadOnlyNumericBox";
                    base.Model.ReadOnlyNumericBoxValue.NodeId = nodeId;
                }
                // The numeric box is exposed in ViewData under its Id.
                ViewData["nbxBindedReadOnlyNumericBox"] = this._nbxBindedReadOnlyNumericBox;
            }
        }
        public virtual void InitializeMainFormBindedReadOnlyBoxesAreaBindedReadOnlyTextBoxesReadOnlyNumericBoxRowValidationElement()
        {
            // This creates the numeric row's validation cell once, with the Validation CSS class.
            // Its parent is the row already stored by the row initializer.
            if (this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdValidation == null) {
                TextBoxPlaceHolderTestsControllerGenerated controller = this;
                MVCViewTableCell div = new MVCViewTableCell(null);
                div.Controller = this;
                div.Id = "frmMainForm_fdsBindedReadOnlyBoxesArea_tblBindedReadOnlyTextBoxes_trReadOnlyNumericBoxRow_tdValidation";
                div.CssClass = "Validation";
                div.ParentElement = this._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow;
                controller._frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdValidation = div;
            }
        }
    }
}
