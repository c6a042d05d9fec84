/*
 * Builds two rows of a form's element tree the first time each is asked for: one row with a label
 * and a text area bound to the model's TextAreaValue, and one row with a label and a password text
 * box. Each initializer returns at once if its backing field is already set; otherwise it creates
 * the element, sets Controller, Id and ParentElement, and then calls the initializers of its
 * children and attaches them. Calling a row initializer therefore builds its whole subtree
 * depth-first, and a second call changes nothing. Leaf labels and the text area are also stored in
 * ViewData under their Id. The rows read the table field
 * _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes as their parent, so it should be assigned
 * before a row is built.
 */
using AlraBex.Mvc.ViewElements.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using ViewElements = AlraBex.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using SentenceValue = System.Collections.Generic.KeyValuePair<string,string>;
using Action = System.Action;
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class TextBoxPlaceHolderTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsModel>
    {
        /// <summary>
        /// Builds the text area row with three cells, label, field and validation, added in that
        /// order, each built by its own initializer just before it is added.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextAreaRowElement()
        {
            // The null guard makes the method idempotent: elements created earlier, including ones
            // built by a direct call to a child initializer, are reused rather than replaced.
            if ((this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow == null))
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow = new MVCViewTableRow(null);
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow.Controller = this;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow.Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trTextAreaRow";
                // This reads the table field as it is now; if the table has not been created yet,
                // the row's ParentElement stays null and is not updated later by this code.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow.ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes;
                // A new cell collection is created only here, on first build, so the three Add
                // calls below start from an empty collection.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow.Cells = new MVCViewTableCellCollection();
                // The initializer must run before the Add, because the Add reads the cell field,
                // which would still be null on a first build.
                this.InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextAreaRowLabelElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow.Cells.Add(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel);
                this.InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextAreaRowFieldElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow.Cells.Add(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField);
                this.InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextAreaRowValidationElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow.Cells.Add(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdValidation);
            }
        }
        
        /// <summary>
        /// Creates the label cell of the text area row, with CSS class "Label", and puts the text
        /// area's label element inside it as its only child.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextAreaRowLabelElement()
        {
            if ((this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel == null))
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel = new MVCViewTableCell(null);
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel.Controller = this;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel.Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trTextAreaRow_tdLabel";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel.CssClass = "Label";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel.ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the label element already exists, this call returns without work, and the
                // existing label is added as the child.
                this.InitializeBindedTextAreaLabelElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel.ChildElements.Add(this._lblBindedTextAreaLabel);
            }
        }
        
        /// <summary>
        /// Creates the label for the text area, publishes it in ViewData, and, when its text is a
        /// format wrapper, adds a data-sentencevalues attribute for the view.
        /// </summary>
        public virtual void InitializeBindedTextAreaLabelElement()
        {
            if ((this._lblBindedTextAreaLabel == null))
            {
                // One wrapper instance is given to HelpText, Title and Text, so all three start
                // from the same text.
                StringValueWrapper lblBindedTextAreaLabelTextHelper = new StringValueWrapper("Binded Text Area:");
                this._lblBindedTextAreaLabel = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblBindedTextAreaLabel");
                this._lblBindedTextAreaLabel.Controller = this;
                this._lblBindedTextAreaLabel.Id = "lblBindedTextAreaLabel";
                this._lblBindedTextAreaLabel.HelpText = lblBindedTextAreaLabelTextHelper;
                this._lblBindedTextAreaLabel.Title = lblBindedTextAreaLabelTextHelper;
                this._lblBindedTextAreaLabel.Text = lblBindedTextAreaLabelTextHelper;
                // This branch runs only if the Text object is a StringFormatValueWrapper;
                // otherwise no data-sentencevalues attribute is added.
                if ((this._lblBindedTextAreaLabel.Text is StringFormatValueWrapper))
                {
                    List<object> list_sentenceValues = new List<object>();
                    StringFormatValueWrapper lblBindedTextAreaLabelFormatHelper = (this._lblBindedTextAreaLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in lblBindedTextAreaLabelFormatHelper.Values)
                    {
                        // Each format value becomes a pair with an empty key; a value without
                        // HasValue becomes an empty string. For example, values "3" and one with
                        // no value give ("", "3") and ("", "").
                        list_sentenceValues.Add(new SentenceValue(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    // The list of pairs is serialized to JSON through SerializeToHtmlAttribute,
                    // and the result is stored as the label's data-sentencevalues attribute.
                    this._lblBindedTextAreaLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list_sentenceValues);
                }
                // The ViewData key is the same as the element's Id. It is written only on first
                // creation, because this line is inside the null guard.
                base.ViewData["lblBindedTextAreaLabel"] = _lblBindedTextAreaLabel;
            }
        }
        
        /// <summary>
        /// Creates the field cell of the text area row, with CSS class "Field", and puts the text
        /// area element inside it.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextAreaRowFieldElement()
        {
            if ((this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField == null))
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField = new MVCViewTableCell(null);
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField.Controller = this;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField.Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trTextAreaRow_tdField";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField.CssClass = "Field";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField.ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBindedTextAreaElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField.ChildElements.Add(this._txaBindedTextArea);
            }
        }
        
        /// <summary>
        /// Creates the text area bound to the model's TextAreaValue. It sets both a live accessor
        /// and a current value, and tags the model value with a node identifier when that value is
        /// present and enabled.
        /// </summary>
        public virtual void InitializeBindedTextAreaElement()
        {
            if ((this._txaBindedTextArea == null))
            {
                StringValueWrapper txaBindedTextAreaTextHelper = new StringValueWrapper("");
                this._txaBindedTextArea = new MVCViewTextArea("AlraBex.ViewElements.TextBoxPlaceHolderTests.txaBindedTextArea");
                this._txaBindedTextArea.Controller = this;
                this._txaBindedTextArea.Id = "txaBindedTextArea";
                this._txaBindedTextArea.Name = "txaBindedTextArea";
                // The lambda reads base.Model.TextAreaValue each time it is called, so it follows
                // the model if TextAreaValue is later replaced.
                this._txaBindedTextArea.ValueNode = (() => 
                        {
                            return base.Model.TextAreaValue;
                        });
                this._txaBindedTextArea.HelpText = txaBindedTextAreaTextHelper;
                this._txaBindedTextArea.Title = txaBindedTextAreaTextHelper;
                // Unlike ValueNode, this stores the reference TextAreaValue holds now. If the
                // model's property is later set to another object, Value still points to the old
                // one.
                this._txaBindedTextArea.Value = base.Model.TextAreaValue;
                // The null check comes first and short-circuits, so IsEnabled is never read on a
                // null value. A disabled or null value gets no node identifier here.
                if (((base.Model.TextAreaValue != null) 
                            && base.Model.TextAreaValue.IsEnabled))
                {
                    // The identifier wraps the model value and takes the text area's name,
                    // "txaBindedTextArea". It is then stored on the model value itself, which
                    // links that value to this element.
                    MVCViewElementNodeIdentifier txaBindedTextAreaNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.TextAreaValue);
                    txaBindedTextAreaNodeIdentifier.Name = "txaBindedTextArea";
                    base.Model.TextAreaValue.NodeId = txaBindedTextAreaNodeIdentifier;
                }
                // Published under its Id, like the labels, so the view can look the element up by
                // that key.
                base.ViewData["txaBindedTextArea"] = _txaBindedTextArea;
            }
        }
        
        /// <summary>
        /// Creates the validation cell of the text area row, with CSS class "Validation". Unlike
        /// the label and field cells, this method assigns no ChildElements collection and adds no
        /// child.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextAreaRowValidationElement()
        {
            if ((this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdValidation == null))
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdValidation = new MVCViewTableCell(null);
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdValidation.Controller = this;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdValidation.Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trTextAreaRow_tdValidation";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdValidation.CssClass = "Validation";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdValidation.ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow;
            }
        }
        
        /// <summary>
        /// Builds the password text box row the same way as the text area row: label, field and
        /// validation cells, added in that order after each is initialized.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesPasswordTextBoxRowElement()
        {
            if ((this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow == null))
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow = new MVCViewTableRow(null);
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow.Controller = this;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow.Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trPasswordTextBoxRow";
                // Like the text area row, this row is parented to the same table field, so both
                // rows share one parent and must be added to it by the caller.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow.ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormBindedTextBoxesAreaBindedTextBoxesPasswordTextBoxRowLabelElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow.Cells.Add(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel);
                this.InitializeMainFormBindedTextBoxesAreaBindedTextBoxesPasswordTextBoxRowFieldElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow.Cells.Add(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField);
                this.InitializeMainFormBindedTextBoxesAreaBindedTextBoxesPasswordTextBoxRowValidationElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow.Cells.Add(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdValidation);
            }
        }
        
        /// <summary>
        /// Creates the label cell of the password row, with CSS class "Label", and puts the
        /// password label element inside it.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesPasswordTextBoxRowLabelElement()
        {
            if ((this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel == null))
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel = new MVCViewTableCell(null);
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel.Controller = this;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel.Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trPasswordTextBoxRow_tdLabel";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel.CssClass = "Label";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel.ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBindedPasswordTextBoxLabelElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel.ChildElements.Add(this._lblBindedPasswordTextBoxLabel);
            }
        }
        
        /// <summary>
        /// Creates the password box's label in the same way as the text area label. Only the Id,
        /// the ViewData key, the constructor argument and the displayed text differ.
        /// </summary>
        public virtual void InitializeBindedPasswordTextBoxLabelElement()
        {
            if ((this._lblBindedPasswordTextBoxLabel == null))
            {
                // As above, one wrapper serves HelpText, Title and Text.
                StringValueWrapper lblBindedPasswordTextBoxLabelTextHelper = new StringValueWrapper("Binded Password Text Box :");
                this._lblBindedPasswordTextBoxLabel = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblBindedPasswordTextBoxLabel");
                this._lblBindedPasswordTextBoxLabel.Controller = this;
                this._lblBindedPasswordTextBoxLabel.Id = "lblBindedPasswordTextBoxLabel";
                this._lblBindedPasswordTextBoxLabel.HelpText = lblBindedPasswordTextBoxLabelTextHelper;
                this._lblBindedPasswordTextBoxLabel.Title = lblBindedPasswordTextBoxLabelTextHelper;
                this._lblBindedPasswordTextBoxLabel.Text = lblBindedPasswordTextBoxLabelTextHelper;
                // Same conversion as for the text area label: format values become empty-keyed
                // pairs serialized into data-sentencevalues.
                if ((this._lblBindedPasswordTextBoxLabel.Text is StringFormatValueWrapper))
                {
                    List<object> list_sentenceValues = new List<object>();
                    StringFormatValueWrapper lblBindedPasswordTextBoxLabelFormatHelper = (this._lblBindedPasswordTextBoxLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in lblBindedPasswordTextBoxLabelFormatHelper.Values)
                    {
                        list_sentenceValues.Add(new SentenceValue(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    this._lblBindedPasswordTextBoxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(list_sentenceValues);
                }
                // Stored under its Id, and only on first creation.
                base.ViewData["lblBindedPasswordTextBoxLabel"] = _lblBindedPasswordTextBoxLabel;
            }
        }
        
        /// <summary>
        /// Creates the field cell of the password row, with CSS class "Field", and puts the
        /// password text box inside it.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesPasswordTextBoxRowFieldElement()
        {
            if ((this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField == null))
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField = new MVCViewTableCell(null);
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField.Controller = this;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField.Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trPasswordTextBoxRow_tdField";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField.CssClass = "Field";
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField.ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow;
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The password box initializer must leave _pwdBindedPasswordTextBox set before the
                // next line reads it; otherwise the value added to ChildElements is null.
                this.InitializeBindedPasswordTextBoxElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField.ChildElements.Add(this._pwdBindedPasswordTextBox);
            }
        }
    }
}
