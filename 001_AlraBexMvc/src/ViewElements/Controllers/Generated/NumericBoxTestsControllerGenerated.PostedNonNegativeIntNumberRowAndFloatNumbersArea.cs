/*
 * Builds part of a form's element tree for a numeric box test page: one posted integer row, the
 * float numbers fieldset with its table and rows, and the labels and boxes inside them. Each
 * initializer creates its element only while the backing field is still null, so repeated calls
 * reuse the same instance. A container assigns its own field first, then calls each child
 * initializer, which reads that field as its ParentElement, and then adds the child to its
 * ChildElements or Cells collection. Labels and the numeric box are also published in ViewData
 * under their Id, while cells, rows, tables and fieldsets are reachable only through their parent.
 * The numeric box takes its value and limits from the model's TestPostedNonNegativeIntegerNumber
 * node.
 */
#region Generated Using Templates Version : 1.0.0.0

#region Using Directives

using System;
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.Translator.Services.Contracts;


using AlraBex.Mvc;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Mvc.ViewElements.Controllers;

#endregion //Using Directives

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    #region NumericBoxTests Controller

    public abstract partial class NumericBoxTestsControllerGenerated : AlraBexControllerBase<NumericBoxTestsModel>
    {
        #region ViewElement Initialization Methods

        /// <summary>
        /// Initializes NonNegativeIntegerNumericBoxPostedValueLabel MVCViewLabel (Field) Element.
        /// </summary>
        public virtual void InitializeNonNegativeIntegerNumericBoxPostedValueLabelElement()
        {
            // The null guard lets several containers call this initializer while all of them share
            // one label instance.
            if (_lblNonNegativeIntegerNumericBoxPostedValueLabel == null)
            {
                _lblNonNegativeIntegerNumericBoxPostedValueLabel =
                    new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblNonNegativeIntegerNumericBoxPostedValueLabel")
                    {
                        Controller = this,
                        Id = "lblNonNegativeIntegerNumericBoxPostedValueLabel",
                        HelpText = new StringValueWrapper("Post Non-Negative Int Number : "),
                        Title = new StringValueWrapper("Post Non-Negative Int Number : "),
                        Text = new StringValueWrapper("Post Non-Negative Int Number : ")
                    };


                // The Text assigned above is a StringValueWrapper, so this branch runs only if
                // StringValueWrapper is, or later becomes, a StringFormatValueWrapper.
                if (_lblNonNegativeIntegerNumericBoxPostedValueLabel.Text is StringFormatValueWrapper)
                {

                    List<object> lstSentenceValues = new List<object>();

                    // Each format value becomes one entry with an empty label. A value without
                    // HasValue becomes an empty string, so two values where only the first is set
                    // give two entries, the second with value "".
                    foreach (IValueWrapper<string> sentenceValue in (_lblNonNegativeIntegerNumericBoxPostedValueLabel.Text as StringFormatValueWrapper).Values)
                    {
                        lstSentenceValues.Add(new
                        {
                            label = string.Empty,
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    // The entries are serialized into the data-sentencevalues attribute and travel
                    // to the client with the rendered label.
                    _lblNonNegativeIntegerNumericBoxPostedValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                }


                // The key matches the Id, so a view can fetch this label from ViewData by name.
                base.ViewData["lblNonNegativeIntegerNumericBoxPostedValueLabel"] = _lblNonNegativeIntegerNumericBoxPostedValueLabel;
            }
        }

        /// <summary>
        /// Initializes _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdField MVCViewTableCell  Element.
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersPostedNonNegativeIntNumberFieldElement()
        {
            // The null guard means a second call keeps the first cell and does not add the numeric
            // box to it a second time.
            if (_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdField == null)
            {
                // The row field must already be assigned when this runs, or ParentElement is
                // captured as null.
                _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdField =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedNonNegativeIntNumber_tdField",
                        CssClass = "Field",
                        ParentElement = _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber
                    };

                // The cell is stored in the field before the child initializer runs, so the cell
                // already exists when its child is built.
                _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child initializer runs first so that its field is non-null when it is added.
                // If the box already existed, the guard skips creation and the same instance is
                // added here.
                InitializeNonNegativeIntegerNumericBoxPostedValueElement();
                _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdField.ChildElements.Add(_nbxNonNegativeIntegerNumericBoxPostedValue);
            }
        }

        /// <summary>
        /// Initializes NonNegativeIntegerNumericBoxPostedValue TextBoxNumericBox (NumericBox) Element.
        /// </summary>
        public virtual void InitializeNonNegativeIntegerNumericBoxPostedValueElement()
        {
            // The box and its ViewData entry are created once. Model changes made later reach it
            // only through ValueNode, not through the Value copied below.
            if (_nbxNonNegativeIntegerNumericBoxPostedValue == null)
            {
                // ValueNode is a lambda, so it reads the model node each time it is invoked rather
                // than once. IsEnabled false makes this box show the posted value, not take input.
                _nbxNonNegativeIntegerNumericBoxPostedValue =
                    new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxNonNegativeIntegerNumericBoxPostedValue")
                    {
                        Controller = this,
                        Id = "nbxNonNegativeIntegerNumericBoxPostedValue",
                        Name = "nbxNonNegativeIntegerNumericBoxPostedValue",
                        ValueNode = () => Model.TestPostedNonNegativeIntegerNumber,
                        IsEnabled = false,
                        HelpText = new StringValueWrapper(""),
                        Title = new StringValueWrapper("")
                    };

                // No input mask is applied to the displayed number.
                _nbxNonNegativeIntegerNumericBoxPostedValue.MaskType = NumberDataMask.None;


                // The current model node is assigned even when it is null, which leaves the box
                // without a value.
                _nbxNonNegativeIntegerNumericBoxPostedValue.Value = Model.TestPostedNonNegativeIntegerNumber;
                // The minimum is copied only when the node exists and its MinValue carries a
                // value. Otherwise the box's MinValue is not touched here.
                if (Model.TestPostedNonNegativeIntegerNumber != null && Model.TestPostedNonNegativeIntegerNumber.MinValue != null && Model.TestPostedNonNegativeIntegerNumber.MinValue.HasValue)
                {
                    _nbxNonNegativeIntegerNumericBoxPostedValue.MinValue = Model.TestPostedNonNegativeIntegerNumber.MinValue;
                }
                // Same rule as for the minimum: an unset MaxValue on the node leaves the box's
                // MaxValue unchanged.
                if (Model.TestPostedNonNegativeIntegerNumber != null && Model.TestPostedNonNegativeIntegerNumber.MaxValue != null && Model.TestPostedNonNegativeIntegerNumber.MaxValue.HasValue)
                {
                    _nbxNonNegativeIntegerNumericBoxPostedValue.MaxValue = Model.TestPostedNonNegativeIntegerNumber.MaxValue;
                }
                // A node identifier is attached only to an enabled, non-null node. A disabled node
                // keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(Model.TestPostedNonNegativeIntegerNumber, null) && Model.TestPostedNonNegativeIntegerNumber.IsEnabled)
                {
                    // The identifier is built from the model node and then named after the box,
                    // which links that node to the element named
                    // nbxNonNegativeIntegerNumericBoxPostedValue.
                    MVCViewElementNodeIdentifier treeModelNodeId = new MVCViewElementNodeIdentifier(this.Model.TestPostedNonNegativeIntegerNumber);
                    treeModelNodeId.Name = "nbxNonNegativeIntegerNumericBoxPostedValue";
                    Model.TestPostedNonNegativeIntegerNumber.NodeId = treeModelNodeId;
                }

                base.ViewData["nbxNonNegativeIntegerNumericBoxPostedValue"] = _nbxNonNegativeIntegerNumericBoxPostedValue;
            }
        }

        /// <summary>
        /// Initializes _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdValidation MVCViewTableCell  Element.
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersPostedNonNegativeIntNumberValidationElement()
        {
            // The validation cell gets no children and no ViewData entry, so it is reachable only
            // through the row's Cells collection.
            if (_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdValidation == null)
            {
                // Like the field cell, it reads the row field as its parent, so the row must be
                // assigned before this call.
                _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdValidation =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers_trPostedNonNegativeIntNumber_tdValidation",
                        CssClass = "Validation",
                        ParentElement = _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber
                    };
            }
        }

        /// <summary>
        /// Initializes FloatNumbersArea MVCViewFieldSet (FieldSet) Element.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaElement()
        {
            // The float area is created once. Its ParentElement comes from _frmMainForm, which
            // must be set before this runs.
            if (_frmMainFormFdsFloatNumbersArea == null)
            {
                _frmMainFormFdsFloatNumbersArea =
                    new MVCViewFieldSet("AlraBex.ViewElements.NumericBoxTests.frmMainForm_fdsFloatNumbersArea")
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsFloatNumbersArea",
                        ParentElement = _frmMainForm,
                        HelpText = new StringValueWrapper("Float Numbers Area"),
                        Title = new StringValueWrapper("Float Numbers Area"),
                        Legend = new StringValueWrapper("Float Numbers Area"),
                        SentenceCode = "AlraBex.ViewElements.NumericBoxTests.frmMainForm_fdsFloatNumbersArea.ScreenElementHelpText"
                    };

                // The fieldset field is assigned before the table initializer runs, because the
                // table reads it as its ParentElement.
                _frmMainFormFdsFloatNumbersArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Building the table also builds all four float rows beneath it, since each
                // initializer calls its own children.
                InitializeMainFormFloatNumbersAreaFloatNumbersElement();
                _frmMainFormFdsFloatNumbersArea.ChildElements.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbers);
            }
        }

        /// <summary>
        /// Initializes _frmMainFormFdsFloatNumbersAreaTblFloatNumbers MVCViewTable  Element.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersElement()
        {
            // The null guard keeps the four rows from being added again on repeated calls.
            if (_frmMainFormFdsFloatNumbersAreaTblFloatNumbers == null)
            {
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbers =
                    new MVCViewTable()
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers",
                        ParentElement = _frmMainFormFdsFloatNumbersArea
                    };

                // The table is stored in its field before the rows are built, so each row captures
                // it as its parent.
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbers.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The row order here sets the order of the rows in ChildElements: float, posted
                // float, non-negative float, then posted non-negative float.
                InitializeMainFormFloatNumbersAreaFloatNumbersFloatNumberElement();
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbers.ChildElements.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber);
                InitializeMainFormFloatNumbersAreaFloatNumbersPostedFloatNumberElement();
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbers.ChildElements.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber);
                InitializeMainFormFloatNumbersAreaFloatNumbersNonNegativeFloatNumberElement();
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbers.ChildElements.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber);
                InitializeMainFormFloatNumbersAreaFloatNumbersPostedNonNegativeFloatNumberElement();
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbers.ChildElements.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber);
            }
        }

        /// <summary>
        /// Initializes _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber MVCViewTableRow  Element.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersFloatNumberElement()
        {
            // This row is built once, with its three cells, while the table field is already set.
            if (_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber == null)
            {
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber =
                    new MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trFloatNumber",
                        ParentElement = _frmMainFormFdsFloatNumbersAreaTblFloatNumbers
                    };

                // Rows hold their cells in a typed Cells collection, while other containers use
                // ChildElements.
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber.Cells = new MVCViewTableCellCollection();

                // The cells are added in label, field, validation order. Each initializer runs
                // just before its cell is added, so the field is non-null when added.
                InitializeMainFormFloatNumbersAreaFloatNumbersFloatNumberLabelElement();
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber.Cells.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdLabel);
                InitializeMainFormFloatNumbersAreaFloatNumbersFloatNumberFieldElement();
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber.Cells.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdField);
                InitializeMainFormFloatNumbersAreaFloatNumbersFloatNumberValidationElement();
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber.Cells.Add(_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdValidation);
            }
        }

        /// <summary>
        /// Initializes _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdLabel MVCViewTableCell  Element.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersFloatNumberLabelElement()
        {
            // The label cell is created once and reads the float row as its ParentElement.
            if (_frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdLabel == null)
            {
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdLabel =
                    new MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trFloatNumber_tdLabel",
                        CssClass = "Label",
                        ParentElement = _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber
                    };

                // The cell is assigned before the label initializer runs, although the label takes
                // no parent from it.
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The label is created, or reused if it already exists, and is then placed in this
                // cell.
                InitializeFloatNumericBoxLabelElement();
                _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdLabel.ChildElements.Add(_lblFloatNumericBoxLabel);
            }
        }

        /// <summary>
        /// Initializes FloatNumericBoxLabel MVCViewLabel (Field) Element.
        /// </summary>
        public virtual void InitializeFloatNumericBoxLabelElement()
        {
            // Follows the same pattern as the posted integer label: created once, then made
            // visible to the view through ViewData.
            if (_lblFloatNumericBoxLabel == null)
            {
                _lblFloatNumericBoxLabel =
                    new MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblFloatNumericBoxLabel")
                    {
                        Controller = this,
                        Id = "lblFloatNumericBoxLabel",
                        HelpText = new StringValueWrapper("Float Number : "),
                        Title = new StringValueWrapper("Float Number : "),
                        Text = new StringValueWrapper("Float Number : ")
                    };


                // The sentence values are serialized only when Text is a StringFormatValueWrapper.
                // Each missing value becomes an empty string with an empty label.
                if (_lblFloatNumericBoxLabel.Text is StringFormatValueWrapper)
                {

                    List<object> lstSentenceValues = new List<object>();

                    foreach (IValueWrapper<string> sentenceValue in (_lblFloatNumericBoxLabel.Text as StringFormatValueWrapper).Values)
                    {
                        lstSentenceValues.Add(new
                        {
                            label = string.Empty,
                            value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }

                    _lblFloatNumericBoxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                }


                // The key matches the Id, so the label can be read from ViewData as well as from
                // the cell that holds it.
                base.ViewData["lblFloatNumericBoxLabel"] = _lblFloatNumericBoxLabel;
            }
        }

        #endregion // ViewElement Initialization Methods
    }

    #endregion // NumericBoxTests Controller
}

#endregion //Generated Using Templates Version : 1.0.0.0
