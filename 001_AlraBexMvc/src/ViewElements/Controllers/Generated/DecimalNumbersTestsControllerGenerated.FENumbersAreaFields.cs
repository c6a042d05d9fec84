/*
 * Builds, on demand, the form elements for one decimal-number row (label, input and validation
 * cells) and for the operations fieldset with its input area of two numeric boxes. Each Initialize
 * method builds its element only while the backing field is still null, so later calls reuse it. A
 * parent method assigns its own field first, then calls each child's initializer and adds the
 * child's field to its collection, because child constructors read the parent field as their
 * parentElement. The numeric boxes take their settings from Model and are also stored in ViewData
 * under their element ids.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlraBex.Mvc.ViewElements.Models;
    using AlraBex.Services.Contracts;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Base class of Controller Tests for All related tests within aspects of the elements and how the system provides instruments for implementing them in order to achieve a certain result
    /// </summary>
    public abstract partial class DecimalNumbersTestsControllerGenerated : AlraBexControllerBase<DecimalNumbersTestsModel>
    {
        
        /// <summary>
        /// Initializes element DecimalNumberBox from the main form 'FrmMainForm'
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxElement()
        {
            // Guarding on the row field keeps the whole subtree from being rebuilt; once the row
            // exists, a second call does nothing, even if a child field has since been cleared.
            if (_frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox == null)
            {
                // The row must be assigned before the child initializers run, since each cell
                // constructor reads this field as its parent; in the reverse order the cells would
                // get a null parent.
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox = new MVCViewTableRow(controller: this, id: "frmMainForm_fdsFENumbersArea_tblFENumbersArea_trDecimalNumberBox", parentElement: this._frmMainFormFdsFENumbersAreaTblFENumbersArea);
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox.Cells = new MVCViewTableCellCollection();
                // Cells are added in column order (label, field, validation), and each Add reads
                // the field that the initializer just before it set.
                this.InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxLabelElement();
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox.Cells.Add(_frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabel);
                this.InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxFieldElement();
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox.Cells.Add(_frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdField);
                this.InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxValidationElement();
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox.Cells.Add(_frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdValidation);
            }
        }
        
        /// <summary>
        /// Initializes element DecimalNumberBoxLabel from the main form 'FrmMainForm'
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxLabelElement()
        {
            if (_frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabel == null)
            {
                // The label column is 100px wide; the field column built below is 200px, and the
                // validation cell has no width.
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabel = new MVCViewTableCell(controller: this, id: "frmMainForm_fdsFENumbersArea_tblFENumbersArea_trDecimalNumberBox_tdLabel", width: new Unit("100px"), parentElement: this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox);
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxLabelDecimalValueLabelElement();
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabel.ChildElements.Add(_frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabelLblDecimalValueLabel);
            }
        }
        
        /// <summary>
        /// Initializes element DecimalNumberBoxLabel from the main form 'FrmMainForm'
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxLabelDecimalValueLabelElement()
        {
            if (_frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabelLblDecimalValueLabel == null)
            {
                StringValueWrapper hintText;
    
                hintText = new StringValueWrapper("Decimal Value");
                // One wrapper instance serves as help text, title and text.
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabelLblDecimalValueLabel = new MVCViewLabel(resourceCode: "AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsFENumbersArea_tblFENumbersArea_trDecimalNumberBox_tdLabel_lblDecimalValueLabel", controller: this, id: "frmMainForm_fdsFENumbersArea_tblFENumbersArea_trDecimalNumberBox_tdLabel_lblDecimalValueLabel", parentElement: this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabel, helpText: hintText, title: hintText, text: hintText);
                // This branch runs only when the label's Text is a StringFormatValueWrapper, and
                // it exports that format's argument values to the page.
                if ((this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabelLblDecimalValueLabel.Text is StringFormatValueWrapper))
                {
                    List<object> values;
                    StringFormatValueWrapper tempValue;
    
                    values = new List<object>();
                    tempValue = ((StringFormatValueWrapper)(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabelLblDecimalValueLabel.Text));
                    foreach (IValueWrapper<string> depValue in tempValue.Values)
                    {
                        // Entries keep the order of the format's values, each with an empty Key; a
                        // value that has no value becomes an empty string, so values "5" and unset
                        // give [{Key:"",Value:"5"},{Key:"",Value:""}].
                        values.Add(new
                                {
                                    Key = string.Empty,
                                    Value = (depValue.HasValue ? depValue.Value : string.Empty),
                                });
                    }
                    // The list is serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabelLblDecimalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }
        
        /// <summary>
        /// Initializes element DecimalNumberBoxField from the main form 'FrmMainForm'
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxFieldElement()
        {
            if (_frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdField == null)
            {
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdField = new MVCViewTableCell(controller: this, id: "frmMainForm_fdsFENumbersArea_tblFENumbersArea_trDecimalNumberBox_tdField", width: new Unit("200px"), parentElement: this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox);
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeDecimalBoxElement also registers the box in ViewData, so this call is
                // how the box reaches the view as well as this cell.
                this.InitializeDecimalBoxElement();
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdField.ChildElements.Add(_nbxDecimalBox);
            }
        }
        
        /// <summary>
        /// Initializes element DecimalBox from form 'FrmMainForm'
        /// </summary>
        public virtual void InitializeDecimalBoxElement()
        {
            StringValueWrapper hintText;
            MVCViewElementNodeIdentifier depValue;
    
            if (_nbxDecimalBox == null)
            {
                hintText = new StringValueWrapper("");
                // The valueNode lambda reads Model.DecimalValue each time it is invoked, not once
                // here, while isEnabled is read once now and dereferences Model.BoxIsEnabled and
                // its Value without any null check.
                this._nbxDecimalBox = new MvcViewNumericBox(resourceCode: "AlraBex.ViewElements.DecimalNumbersTests.nbxDecimalBox", controller: this, id: "nbxDecimalBox", name: "nbxDecimalBox", valueNode: () =>
                        {
                            return Model.DecimalValue;
                        }, isEnabled: Model.BoxIsEnabled.Value.Value, helpText: hintText, title: hintText);
                this._nbxDecimalBox.MaskType = NumberDataMask.DecimalPoint;
                // Value is also set directly, taking the model value as it is at this moment.
                this._nbxDecimalBox.Value = this.Model.DecimalValue;
                this._nbxDecimalBox.PlaceHolder = this.Model.Placeholder;
                // A bound carried by the value itself wins over the model-wide one: if
                // DecimalValue.MinValue is 0 and Model.MinValue is -100, the box minimum is 0; if
                // DecimalValue is null or its MinValue is null or has no value, the minimum is
                // -100.
                if (((this.Model.DecimalValue != null) 
                            && (this.Model.DecimalValue.MinValue != null)) 
                            && this.Model.DecimalValue.MinValue.HasValue)
                {
                    this._nbxDecimalBox.MinValue = this.Model.DecimalValue.MinValue;
                }
                else
                {
                    this._nbxDecimalBox.MinValue = this.Model.MinValue;
                }
                // The maximum follows the same rule as the minimum, preferring
                // DecimalValue.MaxValue and otherwise falling back to Model.MaxValue.
                if (((this.Model.DecimalValue != null) 
                            && (this.Model.DecimalValue.MaxValue != null)) 
                            && this.Model.DecimalValue.MaxValue.HasValue)
                {
                    this._nbxDecimalBox.MaxValue = this.Model.DecimalValue.MaxValue;
                }
                else
                {
                    this._nbxDecimalBox.MaxValue = this.Model.MaxValue;
                }
                // Digit count, sign, fixed digits and thousands separator are copied from the
                // model unchanged, so their defaults come from the model.
                this._nbxDecimalBox.DecimalDigits = this.Model.DecimalDigits;
                this._nbxDecimalBox.AllowNegativeValues = this.Model.AllowNegativeNumbers;
                this._nbxDecimalBox.FixedDecimalDigits = this.Model.FixedDecimalDigits;
                this._nbxDecimalBox.UseThousandSeparator = this.Model.UseThousandsSeparator;
                // On change, this trigger writes the box's value back to the DecimalValue property
                // of the DecimalNumbersTests view model.
                this._nbxDecimalBox.OnChange.Add(new MVCViewElementUpdateViewModelTrigger()
                        {
                            ViewModelName = new StringValueWrapper("DecimalNumbersTests"),
                            PropertyName = new StringValueWrapper("DecimalValue"),
                        });
                // A node identifier is attached only when DecimalValue is non-null and enabled;
                // otherwise its NodeId is left as it was.
                if (((!object.ReferenceEquals(this.Model.DecimalValue, null)) 
                            && this.Model.DecimalValue.IsEnabled))
                {
                    // The identifier wraps the model value and is named after the element id,
                    // which links the value to nbxDecimalBox.
                    depValue = new MVCViewElementNodeIdentifier(this.Model.DecimalValue);
                    depValue.Name = "nbxDecimalBox";
                    this.Model.DecimalValue.NodeId = depValue;
                }
                // The ViewData key is the element id, the same pattern used for nbxLeftValue.
                this.ViewData["nbxDecimalBox"] = this._nbxDecimalBox;
            }
        }
        
        /// <summary>
        /// Initializes element DecimalNumberBoxValidation from the main form 'FrmMainForm'
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxValidationElement()
        {
            if (_frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdValidation == null)
            {
                // This cell gets only the Validation CSS class; it has no child collection and no
                // width.
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdValidation = new MVCViewTableCell(controller: this, id: "frmMainForm_fdsFENumbersArea_tblFENumbersArea_trDecimalNumberBox_tdValidation", cssClass: "Validation", parentElement: this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox);
            }
        }
        
        /// <summary>
        /// Initializes element OperationsArea from the main form 'FrmMainForm'
        /// </summary>
        public virtual void InitializeMainFormOperationsAreaElement()
        {
            if (_frmMainFormFdsOperationsArea == null)
            {
                StringValueWrapper hintText;
    
                hintText = new StringValueWrapper("Operations Area");
                // The fieldset's parent is read from _frmMainForm at this moment, so the form
                // element has to exist before this runs or the parent is null.
                this._frmMainFormFdsOperationsArea = new MVCViewFieldSet(resourceCode: "AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsOperationsArea", controller: this, id: "frmMainForm_fdsOperationsArea", parentElement: this._frmMainForm, helpText: hintText, title: hintText, legend: hintText);
                // The sentence code is the fieldset's resource code with a ScreenElementHelpText
                // suffix.
                this._frmMainFormFdsOperationsArea.SentenceCode = "AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsOperationsArea.ScreenElementHelpText";
                this._frmMainFormFdsOperationsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The four child divs are added in display order: input area, operators, result,
                // float result.
                this.InitializeMainFormOperationsAreaInputAreaElement();
                this._frmMainFormFdsOperationsArea.ChildElements.Add(_frmMainFormFdsOperationsAreaDivInputArea);
                this.InitializeMainFormOperationsAreaOperatorsElement();
                this._frmMainFormFdsOperationsArea.ChildElements.Add(_frmMainFormFdsOperationsAreaDivOperators);
                this.InitializeMainFormOperationsAreaResultElement();
                this._frmMainFormFdsOperationsArea.ChildElements.Add(_frmMainFormFdsOperationsAreaDivResult);
                this.InitializeMainFormOperationsAreaFloatResultElement();
                this._frmMainFormFdsOperationsArea.ChildElements.Add(_frmMainFormFdsOperationsAreaDivFloatResult);
            }
        }
        
        /// <summary>
        /// Initializes element InputArea from the main form 'FrmMainForm'
        /// </summary>
        public virtual void InitializeMainFormOperationsAreaInputAreaElement()
        {
            if (_frmMainFormFdsOperationsAreaDivInputArea == null)
            {
                // The fieldset field is already assigned when this runs from
                // InitializeMainFormOperationsAreaElement, so the div gets it as parent.
                this._frmMainFormFdsOperationsAreaDivInputArea = new MVCViewDiv(controller: this, id: "frmMainForm_fdsOperationsArea_divInputArea", width: new Unit("300px"), parentElement: this._frmMainFormFdsOperationsArea);
                this._frmMainFormFdsOperationsAreaDivInputArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The left box is added before the right box, which sets their order inside the
                // div.
                this.InitializeLeftValueElement();
                this._frmMainFormFdsOperationsAreaDivInputArea.ChildElements.Add(_nbxLeftValue);
                this.InitializeRightValueElement();
                this._frmMainFormFdsOperationsAreaDivInputArea.ChildElements.Add(_nbxRightValue);
            }
        }
        
        /// <summary>
        /// Initializes element LeftValue from form 'FrmMainForm'
        /// </summary>
        public virtual void InitializeLeftValueElement()
        {
            StringValueWrapper hintText;
    
            if (_nbxLeftValue == null)
            {
                hintText = new StringValueWrapper("");
                // Unlike nbxDecimalBox, this box gets no valueNode, enabled flag, placeholder,
                // bounds, digit settings or change trigger from the model.
                this._nbxLeftValue = new MvcViewNumericBox(resourceCode: "AlraBex.ViewElements.DecimalNumbersTests.nbxLeftValue", controller: this, id: "nbxLeftValue", name: "nbxLeftValue", helpText: hintText, title: hintText);
                this._nbxLeftValue.MaskType = NumberDataMask.DecimalPoint;
                // Negative values and the thousands separator are fixed to true here rather than
                // taken from the model.
                this._nbxLeftValue.AllowNegativeValues = new BooleanValueWrapper(true);
                this._nbxLeftValue.UseThousandSeparator = new BooleanValueWrapper(true);
                // Storing the box under its id in ViewData happens only on the first call, when
                // the field was still null.
                this.ViewData["nbxLeftValue"] = this._nbxLeftValue;
            }
        }
    }
}
