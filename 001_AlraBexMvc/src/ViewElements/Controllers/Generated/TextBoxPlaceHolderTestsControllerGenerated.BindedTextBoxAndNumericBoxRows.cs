/*
 * Builds, on demand, the view-element tree for part of a bound form table. It covers the label,
 * field and validation cells of the text-box row, and the whole numeric-box row with its three
 * cells. Each Initialize method creates its element only while the backing field is still null, so
 * later calls reuse the first instance. Container methods call the leaf initializers first and
 * then add the now-assigned fields to their Cells or ChildElements. Leaf controls are also
 * published in ViewData under their Id. Bound controls stamp a node identifier on the model value
 * they display.
 */
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;


using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Mvc.ViewElements;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class TextBoxPlaceHolderTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsModel>
    {
        /// <summary>
        /// Creates the label cell of the text-box row and fills it with the label control. The row
        /// field must already be assigned, because ParentElement copies its current value and would
        /// otherwise stay null.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextBoxRowLabelElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing cell
            // and its single child untouched instead of adding the label twice.
            if(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdLabel == null)
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdLabel = new MVCViewTableCell(null){ Controller = this,
    Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trTextBoxRow_tdLabel",
    CssClass = "Label",

    ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow, };
                // The collection has to exist before the Add below; it is created only inside the
                // null guard, so children are added once per cell.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
// Runs before the Add so that _lblBindedTextBoxLabel is no longer null when it is placed in the
// cell; calling it directly instead is harmless because of its own null guard.
InitializeBindedTextBoxLabelElement();
this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdLabel.ChildElements.Add(this._lblBindedTextBoxLabel);

                
            }
        }

        /// <summary>
        /// Creates the label that reads "Binded Text Box :". It is shared between the label cell
        /// and ViewData, so both refer to the same instance.
        /// </summary>
        public virtual void InitializeBindedTextBoxLabelElement()
        {
            if(this._lblBindedTextBoxLabel == null)
            {
                // A single wrapper instance backs HelpText, Title and Text, so all three show the
                // same string.
                IValueWrapper<string> lblBindedTextBoxLabel_TextValueWrapper = new StringValueWrapper("Binded Text Box :");
                this._lblBindedTextBoxLabel = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblBindedTextBoxLabel"){ Controller = this,
    Id = "lblBindedTextBoxLabel",
    
    
    HelpText = lblBindedTextBoxLabel_TextValueWrapper,
    Title = lblBindedTextBoxLabel_TextValueWrapper,    Text = lblBindedTextBoxLabel_TextValueWrapper,
     };

                // Only when Text is a format wrapper are its parts exposed to the client. Each
                // part becomes an entry with an empty Expression, and any part without a value
                // contributes an empty string. For example, parts "A" and one unset part give two
                // entries whose values are "A" and "".
                if(this._lblBindedTextBoxLabel.Text is StringFormatValueWrapper lblBindedTextBoxLabel_TextValueWrapperStringFormatWrapper)
                {
                    var lblBindedTextBoxLabel_TextValueWrapperStringFormatWrapper_Sentences = new List<object>();
                    var lblBindedTextBoxLabel_TextValueWrapperStringFormatWrapper_TextValueWrapper = this._lblBindedTextBoxLabel.Text as StringFormatValueWrapper;
    

							    foreach( IValueWrapper<string> lblBindedTextBoxLabel_TextValueWrapper_Value in lblBindedTextBoxLabel_TextValueWrapperStringFormatWrapper_TextValueWrapper.Values)
							    {
								    lblBindedTextBoxLabel_TextValueWrapperStringFormatWrapper_Sentences.Add(new { Expression = string.Empty, Value = lblBindedTextBoxLabel_TextValueWrapper_Value.HasValue ? lblBindedTextBoxLabel_TextValueWrapper_Value.Value : string.Empty							    });
							    }
				    
				    // The list is serialized through JsonHelper for use as an HTML attribute and
				    // stored under data-sentencevalues on the label.
				    this._lblBindedTextBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblBindedTextBoxLabel_TextValueWrapperStringFormatWrapper_Sentences);
        
                }

                // The ViewData key equals the control Id, so a view can fetch the label by that
                // name.
                this.ViewData["lblBindedTextBoxLabel"] = this._lblBindedTextBoxLabel;
            }
        }

        /// <summary>
        /// Same pattern as the label cell, for the field cell of the text-box row; it holds the
        /// bound text box.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextBoxRowFieldElement()
        {
            if(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdField == null)
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdField = new MVCViewTableCell(null){ Controller = this,
    Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trTextBoxRow_tdField",
    CssClass = "Field",

    ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow, };
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
// Initializing first guarantees _txtBindedTextBox is set before it is added as the cell's only
// child.
InitializeBindedTextBoxElement();
this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdField.ChildElements.Add(this._txtBindedTextBox);

                
            }
        }

        /// <summary>
        /// Creates the text box bound to Model.TextBoxValue.
        /// </summary>
        public virtual void InitializeBindedTextBoxElement()
        {
            if(this._txtBindedTextBox == null)
            {
                // An empty wrapper is shared by HelpText and Title.
                IValueWrapper<string> txtBindedTextBox_AllValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda and reads Model.TextBoxValue whenever invoked, whereas
                // Value copies the reference held by the model at this moment. If the model
                // property is replaced later, the two can differ.
                this._txtBindedTextBox = new MVCViewTextBox("AlraBex.ViewElements.TextBoxPlaceHolderTests.txtBindedTextBox"){ Controller = this,
    Id = "txtBindedTextBox",
    Name = "txtBindedTextBox",
    ValueNode = () => this.Model.TextBoxValue, 
    HelpText = txtBindedTextBox_AllValueWrapper,
    Title = txtBindedTextBox_AllValueWrapper,    Value = this.Model.TextBoxValue,
     };

                // A NodeId is assigned only for a non-null, enabled value; a null value is skipped
                // without error, and a disabled one keeps whatever NodeId it had.
                if(this.Model.TextBoxValue != null && this.Model.TextBoxValue.IsEnabled)
                {
                    // The identifier wraps the model value and is named after the control, linking
                    // the value back to txtBindedTextBox.
                    var txtBindedTextBox_NodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.TextBoxValue);
                    txtBindedTextBox_NodeIdentifier.Name = "txtBindedTextBox";
                    this.Model.TextBoxValue.NodeId = txtBindedTextBox_NodeIdentifier;
                }

                this.ViewData["txtBindedTextBox"] = this._txtBindedTextBox;
            }
        }

        /// <summary>
        /// Creates the validation cell of the text-box row. Unlike the label and field cells, no
        /// child collection or children are set up here.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextBoxRowValidationElement()
        {
            if(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdValidation == null)
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdValidation = new MVCViewTableCell(null){ Controller = this,
    Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trTextBoxRow_tdValidation",
    CssClass = "Validation",

    ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow, };
            }
        }

        /// <summary>
        /// Builds the numeric-box row under the table field, which must already be assigned, and
        /// then its three cells.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesNumericBoxRowElement()
        {
            if(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow == null)
            {
                // The row is stored in its field before the cell initializers run, because each
                // cell reads this field for its ParentElement.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow = new MVCViewTableRow(null){ Controller = this,
    Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trNumericBoxRow",

    ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes, };
                // A fresh cell collection is created once, inside the guard, so repeated calls do
                // not duplicate cells.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow.Cells = new MVCViewTableCellCollection();

                
// The order of these three calls fixes the cell order in the row: label, field, validation.
InitializeMainFormBindedTextBoxesAreaBindedTextBoxesNumericBoxRowLabelElement();
this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow.Cells.Add(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdLabel);

InitializeMainFormBindedTextBoxesAreaBindedTextBoxesNumericBoxRowFieldElement();
this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow.Cells.Add(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdField);

InitializeMainFormBindedTextBoxesAreaBindedTextBoxesNumericBoxRowValidationElement();
this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow.Cells.Add(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdValidation);

                
            }
        }

        /// <summary>
        /// Creates the label cell of the numeric-box row, parented to the row field assigned above.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesNumericBoxRowLabelElement()
        {
            if(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdLabel == null)
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdLabel = new MVCViewTableCell(null){ Controller = this,
    Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trNumericBoxRow_tdLabel",
    CssClass = "Label",

    ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow, };
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
InitializeBindedNumericBoxLabelElement();
this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdLabel.ChildElements.Add(this._lblBindedNumericBoxLabel);

                
            }
        }

        /// <summary>
        /// Creates the label that reads "Binded Numeric Box :", following the same steps as the
        /// text-box label.
        /// </summary>
        public virtual void InitializeBindedNumericBoxLabelElement()
        {
            if(this._lblBindedNumericBoxLabel == null)
            {
                IValueWrapper<string> lblBindedNumericBoxLabel_TextValueWrapper = new StringValueWrapper("Binded Numeric Box :");
                this._lblBindedNumericBoxLabel = new MVCViewLabel("AlraBex.ViewElements.TextBoxPlaceHolderTests.lblBindedNumericBoxLabel"){ Controller = this,
    Id = "lblBindedNumericBoxLabel",
    
    
    HelpText = lblBindedNumericBoxLabel_TextValueWrapper,
    Title = lblBindedNumericBoxLabel_TextValueWrapper,    Text = lblBindedNumericBoxLabel_TextValueWrapper,
     };

                // Same part-by-part serialization as for the text-box label; unset parts become
                // empty strings.
                if(this._lblBindedNumericBoxLabel.Text is StringFormatValueWrapper lblBindedNumericBoxLabel_TextValueWrapperStringFormatWrapper)
                {
                    var lblBindedNumericBoxLabel_TextValueWrapperStringFormatWrapper_Sentences = new List<object>();
                    var lblBindedNumericBoxLabel_TextValueWrapperStringFormatWrapper_TextValueWrapper = this._lblBindedNumericBoxLabel.Text as StringFormatValueWrapper;
    

							    foreach( IValueWrapper<string> lblBindedNumericBoxLabel_TextValueWrapper_Value in lblBindedNumericBoxLabel_TextValueWrapperStringFormatWrapper_TextValueWrapper.Values)
							    {
								    lblBindedNumericBoxLabel_TextValueWrapperStringFormatWrapper_Sentences.Add(new { Expression = string.Empty, Value = lblBindedNumericBoxLabel_TextValueWrapper_Value.HasValue ? lblBindedNumericBoxLabel_TextValueWrapper_Value.Value : string.Empty							    });
							    }
				    
				    this._lblBindedNumericBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblBindedNumericBoxLabel_TextValueWrapperStringFormatWrapper_Sentences);
        
                }

                this.ViewData["lblBindedNumericBoxLabel"] = this._lblBindedNumericBoxLabel;
            }
        }

        /// <summary>
        /// Creates the field cell of the numeric-box row and places the numeric box in it.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesNumericBoxRowFieldElement()
        {
            if(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdField == null)
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdField = new MVCViewTableCell(null){ Controller = this,
    Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trNumericBoxRow_tdField",
    CssClass = "Field",

    ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow, };
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                
// Initializing first ensures _nbxBindedNumericBox is non-null when added as the cell's child.
InitializeBindedNumericBoxElement();
this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdField.ChildElements.Add(this._nbxBindedNumericBox);

                
            }
        }

        /// <summary>
        /// Creates the integer-masked numeric box bound to Model.NumericBoxValue, then copies
        /// optional bounds from the model.
        /// </summary>
        public virtual void InitializeBindedNumericBoxElement()
        {
            if(this._nbxBindedNumericBox == null)
            {
                IValueWrapper<string> nbxBindedNumericBox_AllValueWrapper = new StringValueWrapper("");
                // As with the text box, ValueNode re-reads the model property on each call, while
                // Value captures the current reference.
                this._nbxBindedNumericBox = new MvcViewNumericBox("AlraBex.ViewElements.TextBoxPlaceHolderTests.nbxBindedNumericBox"){ Controller = this,
    Id = "nbxBindedNumericBox",
    Name = "nbxBindedNumericBox",
    ValueNode = () => this.Model.NumericBoxValue, 
    HelpText = nbxBindedNumericBox_AllValueWrapper,
    Title = nbxBindedNumericBox_AllValueWrapper,    MaskType = NumberDataMask.Integer,
    Value = this.Model.NumericBoxValue,
     };

                // The && chain short-circuits, so a null NumericBoxValue or a null MinValue is
                // never dereferenced. When no minimum is present, the control's MinValue is left
                // untouched. For example, a model minimum of 5 is copied, and a missing one is
                // skipped.
                if(this.Model.NumericBoxValue != null && this.Model.NumericBoxValue.MinValue != null && this.Model.NumericBoxValue.MinValue.HasValue)
                {
                    this._nbxBindedNumericBox.MinValue = this.Model.NumericBoxValue.MinValue;
        
                }

                // Same guarded copy for the upper bound; the minimum and maximum are handled
                // independently, so either may be set alone.
                if(this.Model.NumericBoxValue != null && this.Model.NumericBoxValue.MaxValue != null && this.Model.NumericBoxValue.MaxValue.HasValue)
                {
                    this._nbxBindedNumericBox.MaxValue = this.Model.NumericBoxValue.MaxValue;
        
                }


                // As with the text box, only an enabled, non-null value receives a NodeId naming
                // this control.
                if(this.Model.NumericBoxValue != null && this.Model.NumericBoxValue.IsEnabled)
                {
                    var nbxBindedNumericBox_NodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.NumericBoxValue);
                    nbxBindedNumericBox_NodeIdentifier.Name = "nbxBindedNumericBox";
                    this.Model.NumericBoxValue.NodeId = nbxBindedNumericBox_NodeIdentifier;
                }

                // Published under its Id so views can look the control up by name.
                this.ViewData["nbxBindedNumericBox"] = this._nbxBindedNumericBox;
            }
        }

        /// <summary>
        /// Creates the validation cell of the numeric-box row. It is parented to the row field and
        /// no children are added.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesNumericBoxRowValidationElement()
        {
            if(this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdValidation == null)
            {
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdValidation = new MVCViewTableCell(null){ Controller = this,
    Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trNumericBoxRow_tdValidation",
    CssClass = "Validation",

    ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow, };
            }
        }
    }
}
