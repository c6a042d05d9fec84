/*
 * Builds part of a lazily created tree of view elements for the main form's post-elements table:
 * the posted-value cell of the decimal row, the whole string-value row, and the start of the
 * date-value row. Each Initialize method acts only while its backing field is null. It creates the
 * element, points Controller at this controller, sets Id and ParentElement, then calls the
 * initializer for each child and adds the resulting field to its own collection, so repeated calls
 * leave the tree unchanged. Leaf controls bound to the model read this.Model while being built, so
 * Model must be set before they run. Leaf controls are also published in ViewData under their Id.
 */
namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlraBex.Mvc.ActionsTests.Models;
    
    public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
    {
        /// <summary>
        /// Builds the table cell that holds the posted decimal box. ParentElement copies whatever
        /// the decimal row field holds right now, so running this before that row is created leaves
        /// the cell with a null parent.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormDecimalValueRowPostedFieldElement()
        {
            if ((this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField == null))
            {
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField = new MVCViewTableCell(null);
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField.Controller = this;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField.Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDecimalValueRow_tdPostedField";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField.CssClass = "Field";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField.ParentElement = this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer must run before the Add below, because the Add reads the
                // field it fills; if the box already exists, the initializer returns at once and
                // the existing box is added.
                this.InitializePostedDecimalValueElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField.ChildElements.Add(this._nbxPostedDecimalValue);
            }
        }
        
        /// <summary>
        /// Builds a disabled numeric box that shows Model.PostedDecimalValue, with decimal masking
        /// and the model value's range limits where the model gives them.
        /// </summary>
        public virtual void InitializePostedDecimalValueElement()
        {
            if ((this._nbxPostedDecimalValue == null))
            {
                // A single empty wrapper serves as both HelpText and Title.
                StringValueWrapper placeHolderText = new StringValueWrapper("");
                this._nbxPostedDecimalValue = new MvcViewNumericBox("AlraBex.ActionsTests.ActionsTests.nbxPostedDecimalValue");
                this._nbxPostedDecimalValue.Controller = this;
                this._nbxPostedDecimalValue.Id = "nbxPostedDecimalValue";
                this._nbxPostedDecimalValue.Name = "nbxPostedDecimalValue";
                // ValueNode is a lambda, so it reads Model.PostedDecimalValue each time it is
                // invoked, whereas Value below takes the model value as it is at build time.
                this._nbxPostedDecimalValue.ValueNode = (() => { return this.Model.PostedDecimalValue; });
                // The box is disabled, so it only displays the value and cannot be edited.
                this._nbxPostedDecimalValue.IsEnabled = false;
                this._nbxPostedDecimalValue.HelpText = placeHolderText;
                this._nbxPostedDecimalValue.Title = placeHolderText;
                this._nbxPostedDecimalValue.MaskType = NumberDataMask.Decimal;
                this._nbxPostedDecimalValue.Value = this.Model.PostedDecimalValue;
                // The minimum is copied only when the model value exists and its MinValue is
                // non-null with a value; otherwise MinValue keeps whatever default the numeric box
                // has.
                if (((this.Model.PostedDecimalValue != null) 
                            && ((this.Model.PostedDecimalValue.MinValue != null) 
                            && this.Model.PostedDecimalValue.MinValue.HasValue)))
                {
                    this._nbxPostedDecimalValue.MinValue = this.Model.PostedDecimalValue.MinValue;
                }
                // Same rule as the minimum: with a null model value or an empty MaxValue, no upper
                // limit is set here.
                if (((this.Model.PostedDecimalValue != null) 
                            && ((this.Model.PostedDecimalValue.MaxValue != null) 
                            && this.Model.PostedDecimalValue.MaxValue.HasValue)))
                {
                    this._nbxPostedDecimalValue.MaxValue = this.Model.PostedDecimalValue.MaxValue;
                }
                // A node identifier is attached only when the model value exists and its own
                // IsEnabled flag is true; a null model value or a disabled one leaves NodeId
                // untouched.
                if ((object.ReferenceEquals(this.Model.PostedDecimalValue, null) == false))
                {
                    if (this.Model.PostedDecimalValue.IsEnabled)
                    {
                        // The identifier wraps the model value and takes the box's Name, which
                        // links the model node to this control.
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.PostedDecimalValue);
                        nodeId.Name = "nbxPostedDecimalValue";
                        this.Model.PostedDecimalValue.NodeId = nodeId;
                    }
                }
                // Published under the same key as the Id, so a view can look the control up by its
                // id.
                this.ViewData["nbxPostedDecimalValue"] = this._nbxPostedDecimalValue;
            }
        }
        
        /// <summary>
        /// Builds the string-value row. Cells appear in the order they are added: label, then input
        /// field, then posted value.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormStringValueRowElement()
        {
            if ((this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow == null))
            {
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow = new MVCViewTableRow(null);
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Controller = this;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trStringValueRow";
                // The row's parent is read from the table field at this moment; the table has to
                // be created first, or the row's ParentElement stays null.
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.ParentElement = this._frmMainFormFdsPostElementsFieldSetTblMainForm;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Cells = new MVCViewTableCellCollection();
                // The row field is assigned above, before any cell initializer runs, so each cell
                // finds a non-null parent row when it reads that field.
                this.InitializeMainFormPostElementsFieldSetMainFormStringValueRowLabelElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Cells.Add(this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel);
                this.InitializeMainFormPostElementsFieldSetMainFormStringValueRowFieldElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Cells.Add(this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField);
                this.InitializeMainFormPostElementsFieldSetMainFormStringValueRowPostedFieldElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Cells.Add(this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the string row. The "Label" CSS class separates it from the
        /// "Field" cells that follow.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormStringValueRowLabelElement()
        {
            if ((this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel == null))
            {
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel = new MVCViewTableCell(null);
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel.Controller = this;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel.Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trStringValueRow_tdLabel";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel.CssClass = "Label";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel.ParentElement = this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStringValueLabelElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel.ChildElements.Add(this._lblStringValueLabel);
            }
        }
        
        /// <summary>
        /// Builds the label that shows the fixed text "String Value". The same wrapper is reused
        /// for HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeStringValueLabelElement()
        {
            if ((this._lblStringValueLabel == null))
            {
                StringValueWrapper placeHolderText = new StringValueWrapper("String Value");
                this._lblStringValueLabel = new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblStringValueLabel");
                this._lblStringValueLabel.Controller = this;
                this._lblStringValueLabel.Id = "lblStringValueLabel";
                this._lblStringValueLabel.HelpText = placeHolderText;
                this._lblStringValueLabel.Title = placeHolderText;
                this._lblStringValueLabel.Text = placeHolderText;
                // The branch runs only when the label text is a StringFormatValueWrapper. In that
                // case it serializes the text's format values so that client script can read them.
                if ((this._lblStringValueLabel.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceText = (this._lblStringValueLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes one anonymous entry with an empty Id. A value that
                    // has none is written as an empty string, so two values, "a" and one empty,
                    // give two entries with Value "a" and "".
                    foreach (IValueWrapper<string> sentenceValue in sentenceText.Values)
                    {
                        sentenceValues.Add(new { Id = "", Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)});
                    }
                    // The list is stored as an HTML-attribute-encoded JSON string under
                    // data-sentencevalues on the label's own attributes.
                    this._lblStringValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.ViewData["lblStringValueLabel"] = this._lblStringValueLabel;
            }
        }
        
        /// <summary>
        /// Builds the input cell of the string row, which holds the editable text box.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormStringValueRowFieldElement()
        {
            if ((this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField == null))
            {
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField = new MVCViewTableCell(null);
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField.Controller = this;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField.Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trStringValueRow_tdField";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField.CssClass = "Field";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField.ParentElement = this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStringValueElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField.ChildElements.Add(this._txtStringValue);
            }
        }
        
        /// <summary>
        /// Builds the editable string text box. Unlike the posted box, it sets no ValueNode or
        /// Value here, so nothing from the model is bound to it at build time, and it is left
        /// enabled.
        /// </summary>
        public virtual void InitializeStringValueElement()
        {
            if ((this._txtStringValue == null))
            {
                StringValueWrapper placeHolderText = new StringValueWrapper("");
                this._txtStringValue = new MVCViewTextBox("AlraBex.ActionsTests.ActionsTests.txtStringValue");
                this._txtStringValue.Controller = this;
                this._txtStringValue.Id = "txtStringValue";
                this._txtStringValue.Name = "txtStringValue";
                this._txtStringValue.HelpText = placeHolderText;
                this._txtStringValue.Title = placeHolderText;
                this.ViewData["txtStringValue"] = this._txtStringValue;
            }
        }
        
        /// <summary>
        /// Builds the third cell of the string row, which holds the read-only text box for the
        /// posted string.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormStringValueRowPostedFieldElement()
        {
            if ((this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField == null))
            {
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField = new MVCViewTableCell(null);
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField.Controller = this;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField.Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trStringValueRow_tdPostedField";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField.CssClass = "Field";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField.ParentElement = this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePostedStringValueElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField.ChildElements.Add(this._txtPostedStringValue);
            }
        }
        
        /// <summary>
        /// Builds a disabled text box that echoes Model.PostedStringValue. It follows the decimal
        /// box's pattern but has no mask or range.
        /// </summary>
        public virtual void InitializePostedStringValueElement()
        {
            if ((this._txtPostedStringValue == null))
            {
                StringValueWrapper placeHolderText = new StringValueWrapper("");
                this._txtPostedStringValue = new MVCViewTextBox("AlraBex.ActionsTests.ActionsTests.txtPostedStringValue");
                this._txtPostedStringValue.Controller = this;
                this._txtPostedStringValue.Id = "txtPostedStringValue";
                this._txtPostedStringValue.Name = "txtPostedStringValue";
                // The lambda reads the model property anew on each call; the Value assignment
                // below keeps the instance that was current at build time.
                this._txtPostedStringValue.ValueNode = (() => { return this.Model.PostedStringValue; });
                this._txtPostedStringValue.IsEnabled = false;
                this._txtPostedStringValue.HelpText = placeHolderText;
                this._txtPostedStringValue.Title = placeHolderText;
                this._txtPostedStringValue.Value = this.Model.PostedStringValue;
                // NodeId is set only for a non-null model value whose IsEnabled flag is true,
                // using the box's Name, just as for the decimal box.
                if ((object.ReferenceEquals(this.Model.PostedStringValue, null) == false))
                {
                    if (this.Model.PostedStringValue.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.PostedStringValue);
                        nodeId.Name = "txtPostedStringValue";
                        this.Model.PostedStringValue.NodeId = nodeId;
                    }
                }
                this.ViewData["txtPostedStringValue"] = this._txtPostedStringValue;
            }
        }
        
        /// <summary>
        /// Builds the date-value row with the same three-cell order as the string row: label, field
        /// and posted field. Each cell is created through its own lazy initializer.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormDateValueRowElement()
        {
            if ((this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow == null))
            {
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow = new MVCViewTableRow(null);
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow.Controller = this;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow.Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDateValueRow";
                // The parent is the same table field as for the string row, so both rows share one
                // table parent.
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow.ParentElement = this._frmMainFormFdsPostElementsFieldSetTblMainForm;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormPostElementsFieldSetMainFormDateValueRowLabelElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow.Cells.Add(this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel);
                this.InitializeMainFormPostElementsFieldSetMainFormDateValueRowFieldElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow.Cells.Add(this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdField);
                this.InitializeMainFormPostElementsFieldSetMainFormDateValueRowPostedFieldElement();
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow.Cells.Add(this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdPostedField);
            }
        }
        
        /// <summary>
        /// Builds the label cell of the date row. It adds whatever _lblDateValueLabel holds once
        /// InitializeDateValueLabelElement has returned.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormDateValueRowLabelElement()
        {
            if ((this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel == null))
            {
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel = new MVCViewTableCell(null);
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel.Controller = this;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel.Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDateValueRow_tdLabel";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel.CssClass = "Label";
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel.ParentElement = this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow;
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDateValueLabelElement();
                // If the label initializer left the field null, a null entry is added to the
                // collection, because this Add has no null check.
                this._frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel.ChildElements.Add(this._lblDateValueLabel);
            }
        }
    }
}
