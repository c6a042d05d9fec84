/*
 * Builds, on first use, the ASP.NET MVC view elements for the integer and decimal rows of the main
 * form's field set: table rows, their label, field and posted-field cells, and the numeric boxes
 * and label inside them. Each initializer checks its backing field for null, then creates and
 * configures the element, and a container calls each child's initializer before adding that child.
 * The editable boxes send changes to a view model property through an OnChange trigger. The posted
 * boxes are disabled and show the controller Model's value, bounds and node identity. Boxes and
 * the label store themselves in ViewData under their Id, and repeated calls do not rebuild
 * anything.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Mvc.ActionsTests.Models;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using ViewResult = System.Web.Mvc.ViewResult;

namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
    //WARNING: This file is auto generated, any changes made in it may and will be overwritten!
    public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
    {
        /// <summary>
        /// Creates the integer row's editable field cell and nests the integer input box inside it.
        /// </summary>
        public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelIntValueRowFieldElement()
        {
            // The null guard makes this method idempotent, so several callers can ask for the cell
            // and still share one instance.
            if(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdField == null)
            {
                // ParentElement is read from the row field at this point, so the row has to be
                // assigned before this runs, otherwise the cell keeps a null parent.
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdField = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelIntValueRow_tdField",
                    CssClass = @"Field",
                    ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow
                };

                // The collection has to exist before Add is called. It is created only inside the
                // guard, so children added earlier are never lost.
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child initializer runs before Add so that the box field is filled in and not
                // null when it is added to the cell.
                InitializeViewModelIntValueElement();
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdField.ChildElements.Add(_nbxViewModelIntValue);
            }
        }

        /// <summary>
        /// Builds the editable integer box. It has no ValueNode or Value, so it does not show a
        /// model value and only reports edits through its trigger.
        /// </summary>
        public virtual void InitializeViewModelIntValueElement()
        {
            if(_nbxViewModelIntValue == null)
            {
                // One wrapper instance serves as both HelpText and Title, and both start as an
                // empty string.
                StringValueWrapper helpText = new StringValueWrapper("");
                _nbxViewModelIntValue = new MvcViewNumericBox("AlraBex.ActionsTests.ActionsTests.nbxViewModelIntValue")
                {
                    Controller = this,
                    Id = @"nbxViewModelIntValue",
                    Name = @"nbxViewModelIntValue",
                    HelpText = helpText,
                    Title = helpText,
                };
                // The Integer mask limits input to whole numbers, while the decimal box uses four
                // decimal places.
                _nbxViewModelIntValue.MaskType = NumberDataMask.Integer;
                // On change, the box writes its value to the IntValue property of the view model
                // named ActionsTestsViewModel.
                _nbxViewModelIntValue.OnChange.Add(new MVCViewElementUpdateViewModelTrigger
                {
                    ViewModelName = new StringValueWrapper("ActionsTestsViewModel"),
                    PropertyName = new StringValueWrapper("IntValue")
                });
                // This is registered last, after the box is fully configured, under the same key
                // as its Id so a view can find it by that name.
                ViewData["nbxViewModelIntValue"] = _nbxViewModelIntValue;
            }
        }

        /// <summary>
        /// Creates the integer row's posted-field cell, which holds the read-only box showing the
        /// Model's value.
        /// </summary>
        public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelIntValueRowPostedFieldElement()
        {
            if(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdPostedField == null)
            {
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdPostedField = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelIntValueRow_tdPostedField",
                    CssClass = @"Field",
                    ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow
                };

                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdPostedField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializePostedViewModelIntValueElement();
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdPostedField.ChildElements.Add(_nbxPostedViewModelIntValue);
            }
        }

        /// <summary>
        /// Builds the disabled integer box that shows the controller Model's ViewModelIntValue
        /// node, including its bounds and identity.
        /// </summary>
        public virtual void InitializePostedViewModelIntValueElement()
        {
            if(_nbxPostedViewModelIntValue == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads this.Model.ViewModelIntValue each time it is
                // called and not just once here.
                _nbxPostedViewModelIntValue = new MvcViewNumericBox("AlraBex.ActionsTests.ActionsTests.nbxPostedViewModelIntValue")
                {
                    Controller = this,
                    Id = @"nbxPostedViewModelIntValue",
                    Name = @"nbxPostedViewModelIntValue",
                    ValueNode = () => this.Model.ViewModelIntValue,
                    IsEnabled = false,
                    HelpText = helpText,
                    Title = helpText,
                };
                _nbxPostedViewModelIntValue.MaskType = NumberDataMask.Integer;
                // Value takes the node the Model holds right now. If the Model later points to a
                // different node, only ValueNode follows that change.
                _nbxPostedViewModelIntValue.Value = this.Model.ViewModelIntValue;
                // A minimum is copied only when the node exists and has one, so a missing node or
                // an unset bound leaves the box's own MinValue untouched.
                if(this.Model.ViewModelIntValue != null && this.Model.ViewModelIntValue.MinValue != null && this.Model.ViewModelIntValue.MinValue.HasValue)
                {
                    _nbxPostedViewModelIntValue.MinValue = this.Model.ViewModelIntValue.MinValue;
                }

                // The maximum is handled the same way as the minimum, so each bound is copied on
                // its own and one can be set without the other.
                if(this.Model.ViewModelIntValue != null && this.Model.ViewModelIntValue.MaxValue != null && this.Model.ViewModelIntValue.MaxValue.HasValue)
                {
                    _nbxPostedViewModelIntValue.MaxValue = this.Model.ViewModelIntValue.MaxValue;
                }

                // An identifier is attached only when the node exists and is enabled. A disabled
                // or absent node gets no NodeId from this method.
                if(!ReferenceEquals(this.Model.ViewModelIntValue, null) && this.Model.ViewModelIntValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ViewModelIntValue);
                    // The identifier's name matches the box's Id and Name, which ties the model
                    // node to this element.
                    nodeIdentifier.Name = @"nbxPostedViewModelIntValue";
                    this.Model.ViewModelIntValue.NodeId = nodeIdentifier;
                }

                // This stores the disabled box under its Id, as the editable box does.
                ViewData["nbxPostedViewModelIntValue"] = _nbxPostedViewModelIntValue;
            }
        }

        /// <summary>
        /// Builds the decimal row and its three cells. Cells are added in the order label, field
        /// and posted field, and that is their order in Cells.
        /// </summary>
        public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDecimalValueRowElement()
        {
            if(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow == null)
            {
                // The row field is assigned before any cell initializer runs, so each cell can
                // read it as its ParentElement.
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = @"frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDecimalValueRow",
                    ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainForm
                };

                // The cell collection is created first because the Add calls below depend on it.
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormViewModelElementsFieldSetMainFormViewModelDecimalValueRowLabelElement();
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdLabel);
                InitializeMainFormViewModelElementsFieldSetMainFormViewModelDecimalValueRowFieldElement();
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdField);
                InitializeMainFormViewModelElementsFieldSetMainFormViewModelDecimalValueRowPostedFieldElement();
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdPostedField);
            }
        }

        /// <summary>
        /// Creates the decimal row's label cell and places the label element in it.
        /// </summary>
        public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDecimalValueRowLabelElement()
        {
            if(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdLabel == null)
            {
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdLabel = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDecimalValueRow_tdLabel",
                    CssClass = @"Label",
                    ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow
                };

                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeViewModelDecimalValueLabelElement();
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdLabel.ChildElements.Add(_lblViewModelDecimalValueLabel);
            }
        }

        /// <summary>
        /// Builds the "Decimal Value" label and, for format-style text, attaches the values that
        /// fill the sentence as an HTML data attribute.
        /// </summary>
        public virtual void InitializeViewModelDecimalValueLabelElement()
        {
            if(_lblViewModelDecimalValueLabel == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                StringValueWrapper text = new StringValueWrapper("Decimal Value");
                _lblViewModelDecimalValueLabel = new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblViewModelDecimalValueLabel")
                {
                    Controller = this,
                    Id = @"lblViewModelDecimalValueLabel",
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
                // The attribute is added only when Text is a StringFormatValueWrapper. For any
                // other wrapper type this block is skipped and no data-sentencevalues is set.
                if(_lblViewModelDecimalValueLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper text2 = (_lblViewModelDecimalValueLabel.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> value in text2.Values)
                    {
                        // Each value becomes an entry with an empty key, and an unset value
                        // becomes an empty string. For example, values "3" and unset give two
                        // entries whose values are "3" and "".
                        sentenceValues.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized for use inside an HTML attribute, so the client can
                    // read the values from data-sentencevalues.
                    _lblViewModelDecimalValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                ViewData["lblViewModelDecimalValueLabel"] = _lblViewModelDecimalValueLabel;
            }
        }

        /// <summary>
        /// Creates the decimal row's editable field cell, following the same pattern as the integer
        /// field cell.
        /// </summary>
        public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDecimalValueRowFieldElement()
        {
            if(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdField == null)
            {
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdField = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDecimalValueRow_tdField",
                    CssClass = @"Field",
                    ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow
                };

                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeViewModelDecimalValueElement();
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdField.ChildElements.Add(_nbxViewModelDecimalValue);
            }
        }

        /// <summary>
        /// Builds the editable decimal box, which differs from the integer box only in its mask and
        /// its target property.
        /// </summary>
        public virtual void InitializeViewModelDecimalValueElement()
        {
            if(_nbxViewModelDecimalValue == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("");
                _nbxViewModelDecimalValue = new MvcViewNumericBox("AlraBex.ActionsTests.ActionsTests.nbxViewModelDecimalValue")
                {
                    Controller = this,
                    Id = @"nbxViewModelDecimalValue",
                    Name = @"nbxViewModelDecimalValue",
                    HelpText = helpText,
                    Title = helpText,
                };
                // The FourDecimalPlaces mask allows fractional input, unlike the Integer mask on
                // the integer box.
                _nbxViewModelDecimalValue.MaskType = NumberDataMask.FourDecimalPlaces;
                // Edits go to the DecimalValue property of the same ActionsTestsViewModel.
                _nbxViewModelDecimalValue.OnChange.Add(new MVCViewElementUpdateViewModelTrigger
                {
                    ViewModelName = new StringValueWrapper("ActionsTestsViewModel"),
                    PropertyName = new StringValueWrapper("DecimalValue")
                });
                ViewData["nbxViewModelDecimalValue"] = _nbxViewModelDecimalValue;
            }
        }

        /// <summary>
        /// Creates the decimal row's posted-field cell, parented to the decimal row assigned in the
        /// row initializer.
        /// </summary>
        public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelDecimalValueRowPostedFieldElement()
        {
            if(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdPostedField == null)
            {
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdPostedField = new MVCViewTableCell
                {
                    Controller = this,
                    Id = @"frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelDecimalValueRow_tdPostedField",
                    CssClass = @"Field",
                    ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow
                };

                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdPostedField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // As in the other cells, the child is initialized before it is added, so the
                // posted decimal box field is filled in when Add reads it.
                InitializePostedViewModelDecimalValueElement();
                _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdPostedField.ChildElements.Add(_nbxPostedViewModelDecimalValue);
            }
        }
    }
}
