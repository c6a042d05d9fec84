/*
 * Builds, on first request, the view elements for two rows of a form table: the integer row's
 * label, input and posted-value cells, and the decimal row with its label and input cells. Each
 * Initialize method creates its element only while the backing field is still null, so later calls
 * reuse the same instance. Cell initializers first call the initializer of the element they hold,
 * then add that field to the cell's children; the decimal row initializer calls its three cell
 * initializers in column order. Each leaf element is also stored in ViewData under its Id, and the
 * posted integer box is a disabled box bound to Model.PostedIntValue.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlraBex.Mvc.ActionsTests.Models;

namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
    public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
    {
        #region MainFormPostElementsFieldSet_MainFormIntValueRowLabelElement

        /// <summary>
        /// Creates the integer row's label cell and fills it with the label element. ParentElement
        /// reads the integer row field when this runs, so the cell gets a null parent if the row
        /// has not been created yet.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormIntValueRowLabelElement()
        {
            // The null check makes repeat calls do nothing, so the cell and its child list are
            // built only once per controller instance.
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdLabel == null)
            {
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdLabel = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trIntValueRow_tdLabel",
                        CssClass = "Label",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow,
                    };


                // A new child collection is assigned before the label is added, so the cell ends
                // up with exactly one child, the label.
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The label must be initialized before the Add below; otherwise a null field would
                // be added. If the label already exists, the same instance is added.
                InitializeIntValueLabelElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdLabel.ChildElements.Add(_lblIntValueLabel);


            }
        }

        #endregion

        #region IntValueLabelElement

        /// <summary>
        /// Creates the "Int Value" label once and publishes it to the view.
        /// </summary>
        public virtual void InitializeIntValueLabelElement()
        {
            if (_lblIntValueLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper  lblIntValueLabelLabelWrapper = new StringValueWrapper("Int Value");
                
_lblIntValueLabel = new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblIntValueLabel")
                {
                    Controller = this,
                    Id = "lblIntValueLabel",
                    HelpText = lblIntValueLabelLabelWrapper,

                    Title = lblIntValueLabelLabelWrapper,

                    Text = lblIntValueLabelLabelWrapper,
                };

                // This block runs only when Text is a StringFormatValueWrapper. Each of its Values
                // becomes an entry with an empty Key and the value, or an empty string if the
                // value is unset. For example, two values with only the first set give
                // [{Key:"",Value:v1},{Key:"",Value:""}].
                if (_lblIntValueLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textValueWrapper = _lblIntValueLabel.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textValueWrapper.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });

                    // The entry list is serialized by JsonHelper into the data-sentencevalues
                    // attribute, so the rendered markup carries the format values.
                    _lblIntValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Registering under the element Id lets the view look up the same instance that
                // the cell holds.
                ViewData["lblIntValueLabel"] = _lblIntValueLabel;
            }
        }

        #endregion

        #region MainFormPostElementsFieldSet_MainFormIntValueRowFieldElement

        /// <summary>
        /// Creates the integer row's input cell with CssClass "Field" and puts the integer input
        /// box in it; the parent is again read from the row field at call time.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormIntValueRowFieldElement()
        {
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdField == null)
            {
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdField = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trIntValueRow_tdField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow,
                    };


                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The box is initialized before it is added, so the cell never receives a null
                // child.
                InitializeIntValueElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdField.ChildElements.Add(_nbxIntValue);


            }
        }

        #endregion

        #region IntValueElement

        /// <summary>
        /// Creates the editable integer box. Unlike the posted box, it sets no Value or ValueNode,
        /// so it starts without a model-bound value.
        /// </summary>
        public virtual void InitializeIntValueElement()
        {
            if (_nbxIntValue == null)
            {
                // An empty wrapper serves as both help text and title, so the box shows no tooltip
                // text.
                StringValueWrapper  nbxIntValueLabelWrapper = new StringValueWrapper("");
                
_nbxIntValue = new MvcViewNumericBox("AlraBex.ActionsTests.ActionsTests.nbxIntValue")
                {
                    Controller = this,
                    Id = "nbxIntValue",
                    Name = "nbxIntValue",
                    HelpText = nbxIntValueLabelWrapper,
                    Title = nbxIntValueLabelWrapper,
                };

                // The Integer mask limits what the box accepts to whole numbers.
                _nbxIntValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;

                ViewData["nbxIntValue"] = _nbxIntValue;
            }
        }

        #endregion

        #region MainFormPostElementsFieldSet_MainFormIntValueRowPostedFieldElement

        /// <summary>
        /// Creates the third cell of the integer row, which holds the read-only posted value box.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormIntValueRowPostedFieldElement()
        {
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdPostedField == null)
            {
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdPostedField = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trIntValueRow_tdPostedField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow,
                    };


                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdPostedField.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializePostedIntValueElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdPostedField.ChildElements.Add(_nbxPostedIntValue);


            }
        }

        #endregion

        #region PostedIntValueElement

        /// <summary>
        /// Creates the disabled integer box that shows Model.PostedIntValue, copies its range, and
        /// tags the model value with a node identifier.
        /// </summary>
        public virtual void InitializePostedIntValueElement()
        {
            if (_nbxPostedIntValue == null)
            {
                StringValueWrapper  nbxPostedIntValueLabelWrapper = new StringValueWrapper("");
                
// ValueNode is a lambda that reads Model.PostedIntValue each time it is invoked, whereas Value
// below is assigned once from the model during initialization.
_nbxPostedIntValue = new MvcViewNumericBox("AlraBex.ActionsTests.ActionsTests.nbxPostedIntValue")
                {
                    Controller = this,
                    Id = "nbxPostedIntValue",
                    Name = "nbxPostedIntValue",
                    ValueNode = () => Model.PostedIntValue,
                    IsEnabled = false,
                    HelpText = nbxPostedIntValueLabelWrapper,
                    Title = nbxPostedIntValueLabelWrapper,
                };
                // The posted box uses the same Integer mask as the input box, so both render
                // numbers the same way.
                _nbxPostedIntValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
                _nbxPostedIntValue.Value = Model.PostedIntValue;
                // MinValue is copied only when the model value exists and its MinValue is set;
                // otherwise the box keeps the minimum it had.
                if (Model.PostedIntValue != null && Model.PostedIntValue.MinValue != null &&Model.PostedIntValue.MinValue.HasValue)
                    _nbxPostedIntValue.MinValue= Model.PostedIntValue.MinValue;

                // The MaxValue follows the same rule: a null model value or an unset maximum
                // leaves the box's maximum unchanged.
                if (Model.PostedIntValue != null && Model.PostedIntValue.MaxValue != null &&Model.PostedIntValue.MaxValue.HasValue)
                    _nbxPostedIntValue.MaxValue= Model.PostedIntValue.MaxValue;

                // ReferenceEquals avoids any overloaded == operator on the model type. A node
                // identifier is attached only when the model value exists and is enabled, even
                // though the box itself is always disabled.
                if(!object.ReferenceEquals(Model.PostedIntValue, null) && Model.PostedIntValue.IsEnabled)
                {
                   // The identifier is built from the model value and given the box's Name, so
                   // that it matches the name the box is rendered with.
                   var ViewElementNodeIdentifier= new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.PostedIntValue);
                   ViewElementNodeIdentifier.Name = "nbxPostedIntValue";
              

                    // The identifier is stored on the model value rather than on the box, so the
                    // model carries the link to this element.
                    Model.PostedIntValue.NodeId = ViewElementNodeIdentifier;
                }

                ViewData["nbxPostedIntValue"] = _nbxPostedIntValue;
            }
        }

        #endregion

        #region MainFormPostElementsFieldSet_MainFormDecimalValueRowElement

        /// <summary>
        /// Builds the decimal row and its cells. The row field is assigned before the cell
        /// initializers run, so their ParentElement reads this new row and not null.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormDecimalValueRowElement()
        {
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow == null)
            {
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow = new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDecimalValueRow",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainForm,
                    };


                // A new cell collection is assigned here. The Add calls below then set the column
                // order: label, input field, posted field.
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormPostElementsFieldSetMainFormDecimalValueRowLabelElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdLabel);
                InitializeMainFormPostElementsFieldSetMainFormDecimalValueRowFieldElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdField);
                InitializeMainFormPostElementsFieldSetMainFormDecimalValueRowPostedFieldElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField);

            }
        }

        #endregion

        #region MainFormPostElementsFieldSet_MainFormDecimalValueRowLabelElement

        /// <summary>
        /// Creates the decimal row's label cell once and adds the decimal label to it.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormDecimalValueRowLabelElement()
        {
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdLabel == null)
            {
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdLabel = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDecimalValueRow_tdLabel",
                        CssClass = "Label",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow,
                    };


                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializeDecimalValueLabelElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdLabel.ChildElements.Add(_lblDecimalValueLabel);


            }
        }

        #endregion

        #region DecimalValueLabelElement

        /// <summary>
        /// Creates the "Decimal Value" label in the same way as the integer label, including the
        /// sentence-values attribute step.
        /// </summary>
        public virtual void InitializeDecimalValueLabelElement()
        {
            if (_lblDecimalValueLabel == null)
            {
                // A shared wrapper gives HelpText, Title and Text the same string.
                StringValueWrapper  lblDecimalValueLabelLabelWrapper = new StringValueWrapper("Decimal Value");
                
_lblDecimalValueLabel = new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblDecimalValueLabel")
                {
                    Controller = this,
                    Id = "lblDecimalValueLabel",
                    HelpText = lblDecimalValueLabelLabelWrapper,

                    Title = lblDecimalValueLabelLabelWrapper,

                    Text = lblDecimalValueLabelLabelWrapper,
                };

                // This block runs only for a StringFormatValueWrapper, turning each value into an
                // entry with an empty Key, or an empty Value when the value is unset.
                if (_lblDecimalValueLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var textValueWrapper = _lblDecimalValueLabel.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in textValueWrapper.Values)
                        sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });

                    _lblDecimalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                ViewData["lblDecimalValueLabel"] = _lblDecimalValueLabel;
            }
        }

        #endregion

        #region MainFormPostElementsFieldSet_MainFormDecimalValueRowFieldElement

        /// <summary>
        /// Creates the decimal row's input cell and puts the decimal box in it; it must run after
        /// the row field is set.
        /// </summary>
        public virtual void InitializeMainFormPostElementsFieldSetMainFormDecimalValueRowFieldElement()
        {
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdField == null)
            {
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdField = new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trDecimalValueRow_tdField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow,
                    };


                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                InitializeDecimalValueElement();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdField.ChildElements.Add(_nbxDecimalValue);


            }
        }

        #endregion

        #region DecimalValueElement

        /// <summary>
        /// Creates the editable decimal box. Like the integer input box, it binds no model value.
        /// </summary>
        public virtual void InitializeDecimalValueElement()
        {
            if (_nbxDecimalValue == null)
            {
                StringValueWrapper  nbxDecimalValueLabelWrapper = new StringValueWrapper("");
                
_nbxDecimalValue = new MvcViewNumericBox("AlraBex.ActionsTests.ActionsTests.nbxDecimalValue")
                {
                    Controller = this,
                    Id = "nbxDecimalValue",
                    Name = "nbxDecimalValue",
                    HelpText = nbxDecimalValueLabelWrapper,
                    Title = nbxDecimalValueLabelWrapper,
                };

                // The Decimal mask is the only setting that differs from the integer input box, so
                // the box accepts fractional numbers.
                _nbxDecimalValue.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Decimal;

                // The box is published under its Id so the view and the cell refer to the same
                // instance.
                ViewData["nbxDecimalValue"] = _nbxDecimalValue;
            }
        }

        #endregion
    }
}
