/*
 * Builds, on demand, two rows of a form table: one holding a numeric box and one holding a text
 * area, each with a label cell, a field cell and a validation cell. Each row method creates the
 * row and its cell collection, then calls the label, field and validation cell methods in that
 * order and appends each cell, so the cells render in that order. Cell methods in turn call the
 * label or control method and add the result to the cell's children. Every method first checks its
 * backing field for null, so each element is built once per controller and later calls change
 * nothing. Labels and controls are also stored in ViewData under their Id.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using AlraBex.Mvc.ViewElements.Models;


    public abstract partial class TextBoxPlaceHolderTestsControllerGenerated : AlraBexControllerBase<TextBoxPlaceHolderTestsModel>
    {

        /// <summary>
        /// Entry point for the numeric box row. The row's parent is whatever the table field holds
        /// at this moment, so that field should be set first; because of the null guard, a row
        /// built with a null parent keeps it.
        /// </summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelNumericBoxRowElement()
        {
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow == null)
            {
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelNumericBoxRow", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes };
                // The collection must exist before the cell methods run, because each append below
                // goes into it.
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow.Cells = new MVCViewTableCellCollection();

                // The row field is already assigned at this point, so the label cell picks it up
                // as its ParentElement.
                InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelNumericBoxRowLabelElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdLabel);

                InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelNumericBoxRowFieldElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdField);

                InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelNumericBoxRowValidationElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdValidation);
            }
        }
        /// <summary>
        /// Builds the label cell with CSS class Label. If this runs before the row field is set,
        /// ParentElement becomes null and the guard keeps it that way, so it should be reached
        /// through the row method.
        /// </summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelNumericBoxRowLabelElement()
        {
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdLabel == null)
            {
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdLabel = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelNumericBoxRow_tdLabel", CssClass = "Label", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow };
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // If the label was already built by an earlier call, that same instance is the one
                // added here.
                InitializeViewModelNumericBoxLabelElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdLabel.ChildElements.Add(_lblViewModelNumericBoxLabel);

            }
        }
        /// <summary>
        /// Creates the numeric box's label once. A single wrapper instance is shared by HelpText,
        /// Title and Text, so all three show the same string.
        /// </summary>
        public virtual void InitializeViewModelNumericBoxLabelElement()
        {
            if (_lblViewModelNumericBoxLabel == null)
            {
                var viewModelNumericBoxLabelText = new StringValueWrapper("View Model Numeric Box :");
                _lblViewModelNumericBoxLabel = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblViewModelNumericBoxLabel") { Controller = this, Id = "lblViewModelNumericBoxLabel", HelpText = viewModelNumericBoxLabelText, Title = viewModelNumericBoxLabelText, Text = viewModelNumericBoxLabelText};

                // The attribute is written only when the label text is a format wrapper; a plain
                // wrapper skips this block and the label gets no data-sentencevalues attribute.
                if (_lblViewModelNumericBoxLabel.Text is StringFormatValueWrapper f)
                {
                    var values = new List<object>();
                    // Each format value becomes an entry with an empty key and either its value
                    // or, when it has none, an empty string. For example, two values where the
                    // second is missing give two entries, the second with an empty value.
                    foreach (var v in f.Values)
                        values.Add(new
                        {
                            key = string.Empty,
                            value = v.HasValue == true ? v.Value : string.Empty
                        });

                    // Entries keep the order of f.Values and are serialized with the helper meant
                    // for HTML attribute values.
                    _lblViewModelNumericBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // The label is stored in ViewData only on its first build, under the same string
                // as its Id.
                this.ViewData["lblViewModelNumericBoxLabel"] = _lblViewModelNumericBoxLabel;

            }
        }
        /// <summary>
        /// Builds the field cell with CSS class Field. As with the label cell, its parent is read
        /// from the row field, which must already be set.
        /// </summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelNumericBoxRowFieldElement()
        {
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdField == null)
            {
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdField = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelNumericBoxRow_tdField", CssClass = "Field", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow };
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeViewModelNumericBoxElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdField.ChildElements.Add(_nbxViewModelNumericBox);

            }
        }
        /// <summary>
        /// Creates the numeric box once, with Id and Name set to the same string, so both the
        /// element and its form field use that name.
        /// </summary>
        public virtual void InitializeViewModelNumericBoxElement()
        {
            if (_nbxViewModelNumericBox == null)
            {
                var viewModelNumericBoxText = new StringValueWrapper(@"");
                _nbxViewModelNumericBox = new MvcViewNumericBox("AlraBex.ViewElements.TextBoxPlaceHolderTests.nbxViewModelNumericBox") { Controller = this, Id = "nbxViewModelNumericBox", Name = "nbxViewModelNumericBox", HelpText = viewModelNumericBoxText, Title = viewModelNumericBoxText };
                // NoMask is chosen here, so no number mask is configured for the input.
                this._nbxViewModelNumericBox.MaskType = NumberDataMask.NoMask;
                // Links changes of this box to the NumericBox property of the view model named
                // PlaceHolderTestViewModel through an update trigger added to OnChange.
                this._nbxViewModelNumericBox.OnChange.Add(new MVCViewElementUpdateViewModelTrigger() { ViewModelName = new StringValueWrapper("PlaceHolderTestViewModel"), PropertyName = new StringValueWrapper("NumericBox") });
                // The box is stored in ViewData under its Id only when it is first built.
                this.ViewData["nbxViewModelNumericBox"] = _nbxViewModelNumericBox;


            }
        }
        /// <summary>
        /// The validation cell gets no ChildElements collection, unlike the label and field cells,
        /// so any code that adds children to it must create that collection first.
        /// </summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelNumericBoxRowValidationElement()
        {
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdValidation == null)
            {
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelNumericBoxRow_tdValidation", CssClass = "Validation", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow };
            }
        }
        /// <summary>
        /// Entry point for the text area row. It has the same structure as the numeric box row: the
        /// table field is read as the parent at this moment, and the cells are appended label,
        /// field, validation.
        /// </summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextAreaRowElement()
        {
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow == null)
            {
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelTextAreaRow", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes };
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow.Cells = new MVCViewTableCellCollection();

                // The label, field and validation cells are built one at a time and appended right
                // away, each reading the row field that is already assigned.
                InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextAreaRowLabelElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdLabel);

                InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextAreaRowFieldElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdField);

                InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextAreaRowValidationElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow.Cells.Add(_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdValidation);
            }
        }
        /// <summary>
        /// Builds the text area's label cell. Like the other cells, it takes its parent from the
        /// row field and keeps a null parent if it is built first.
        /// </summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextAreaRowLabelElement()
        {
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdLabel == null)
            {
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdLabel = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelTextAreaRow_tdLabel", CssClass = "Label", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow };
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeViewModelTextAreaLabelElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdLabel.ChildElements.Add(_lblViewModelTextAreaLabel);

            }
        }
        /// <summary>
        /// Creates the text area label once. HelpText, Title and Text all share one wrapper
        /// instance.
        /// </summary>
        public virtual void InitializeViewModelTextAreaLabelElement()
        {
            if (_lblViewModelTextAreaLabel == null)
            {
                var viewModelTextAreaLabelText = new StringValueWrapper("View Model Text Area:");
                _lblViewModelTextAreaLabel = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblViewModelTextAreaLabel") { Controller = this, Id = "lblViewModelTextAreaLabel", HelpText = viewModelTextAreaLabelText, Title = viewModelTextAreaLabelText, Text = viewModelTextAreaLabelText};

                // As with the numeric box label, data-sentencevalues is set only for a format
                // wrapper. Each value maps to an empty key with its value, or an empty string when
                // it is missing.
                if (_lblViewModelTextAreaLabel.Text is StringFormatValueWrapper f)
                {
                    var values = new List<object>();
                    foreach (var v in f.Values)
                        values.Add(new
                        {
                            key = string.Empty,
                            value = v.HasValue == true ? v.Value : string.Empty
                        });

                    _lblViewModelTextAreaLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                this.ViewData["lblViewModelTextAreaLabel"] = _lblViewModelTextAreaLabel;

            }
        }
        /// <summary>
        /// Builds the text area's field cell with CSS class Field and adds the text area as its
        /// only child.
        /// </summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextAreaRowFieldElement()
        {
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdField == null)
            {
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdField = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelTextAreaRow_tdField", CssClass = "Field", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow };
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeViewModelTextAreaElement();
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdField.ChildElements.Add(_txaViewModelTextArea);

            }
        }
        /// <summary>
        /// Creates the text area once, with Id and Name equal, and stores it in ViewData under that
        /// key.
        /// </summary>
        public virtual void InitializeViewModelTextAreaElement()
        {
            if (_txaViewModelTextArea == null)
            {
                var viewModelTextAreaText = new StringValueWrapper(@"");
                _txaViewModelTextArea = new MVCViewTextArea("AlraBex.ViewElements.TextBoxPlaceHolderTests.txaViewModelTextArea") { Controller = this, Id = "txaViewModelTextArea", Name = "txaViewModelTextArea", HelpText = viewModelTextAreaText, Title = viewModelTextAreaText };
                // Binds changes of the text area to the TextArea property of
                // PlaceHolderTestViewModel. No mask is set here, unlike the numeric box.
                this._txaViewModelTextArea.OnChange.Add(new MVCViewElementUpdateViewModelTrigger() { ViewModelName = new StringValueWrapper("PlaceHolderTestViewModel"), PropertyName = new StringValueWrapper("TextArea") });
                this.ViewData["txaViewModelTextArea"] = _txaViewModelTextArea;


            }
        }
        /// <summary>
        /// The text area's validation cell, like the numeric one, has no child collection and is
        /// appended empty by the row method.
        /// </summary>
        public virtual void InitializeMainFormViewModelBoxesAreaViewModelTextBoxesViewModelTextAreaRowValidationElement()
        {
            if (_frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdValidation == null)
            {
                _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdValidation = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_fdsViewModelBoxesArea_tblViewModelTextBoxes_trViewModelTextAreaRow_tdValidation", CssClass = "Validation", ParentElement = _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow };
            }
        }
    }
}
