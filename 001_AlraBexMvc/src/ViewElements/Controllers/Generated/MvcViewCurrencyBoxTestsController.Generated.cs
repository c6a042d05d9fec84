/*
 * Builds, on demand, part of a currency-box test settings form: numeric boxes bound to model nodes
 * for decimal digits and minimum value, plus the table cells and labels that place them in one
 * settings row. Each Initialize method creates its element only while its field is still null, so
 * repeated calls return without rebuilding. Cell initializers call their child's initializer first
 * and then add the resulting field to the cell's children. Each numeric box takes its value and
 * bounds from the model, posts back to SettingsUpdated by Ajax when changed, tags its enabled
 * model node with an identifier, and is stored in ViewData under its Id.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class MvcViewCurrencyBoxTestsControllerGenerated:AlraBexControllerBase<MvcViewCurrencyBoxTestsModel>
    {
        /// <summary>
        /// Builds the decimal-digits box once. Later calls see a non-null field and do nothing, so
        /// model changes made after the first call are not copied into Value or the bounds.
        /// </summary>
        public virtual void InitializeDecimalDigitsElement()
        {
            if (_nbxDecimalDigits == null)
            {
                // One empty wrapper serves as both HelpText and Title.
                StringValueWrapper titleBox = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads Model.DecimalDigits each time it is invoked
                // rather than once at construction.
                _nbxDecimalDigits = new MvcViewNumericBox("AlraBex.ViewElements.MvcViewCurrencyBoxTests.nbxDecimalDigits")
                {
                    Controller = this,
                    Id = "nbxDecimalDigits",
                    Name = "nbxDecimalDigits",
                    ValueNode = () => Model.DecimalDigits,
                    HelpText = titleBox,
                    Title = titleBox
                };
                // The Integer mask limits the digit count to whole numbers.
                _nbxDecimalDigits.MaskType = NumberDataMask.Integer;
                _nbxDecimalDigits.Value = Model.DecimalDigits;
                // The model's minimum is applied only when the node exists and its MinValue
                // wrapper holds a value. Otherwise the box's own MinValue is left untouched.
                if (Model.DecimalDigits != null && Model.DecimalDigits.MinValue != null && Model.DecimalDigits.MinValue.HasValue)
                    _nbxDecimalDigits.MinValue = Model.DecimalDigits.MinValue;
                // With no usable model maximum, the cap falls back to 18. For example, a null
                // DecimalDigits node gives MaxValue 18.
                if (Model.DecimalDigits != null && Model.DecimalDigits.MaxValue != null && Model.DecimalDigits.MaxValue.HasValue)
                    _nbxDecimalDigits.MaxValue = Model.DecimalDigits.MaxValue;
                else
                    _nbxDecimalDigits.MaxValue = new IntValueWrapper(18);
                // Negative values are refused regardless of the model. This is the only lower
                // limit when the model supplies no minimum.
                _nbxDecimalDigits.AllowNegativeValues = new BooleanValueWrapper(false);
                // On change, the box posts to SettingsUpdated on this controller and area by Ajax.
                // It still submits the form (BypassFormSubmit false) and blocks it while the
                // request runs.
                _nbxDecimalDigits.OnChange.Add((MVCViewElementTrigger) new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SettingsUpdated",
                    UseAjax = true,
                    BlockForm = true
                });
                // Only a non-null, enabled node gets a new NodeId. A disabled node keeps whatever
                // NodeId it already had.
                if (!ReferenceEquals((object) Model.DecimalDigits, (object) null) && Model.DecimalDigits.IsEnabled)
                {
                    // The identifier wraps the model node and carries the same string as the box's
                    // Id and Name.
                    MVCViewElementNodeIdentifier instanceOfService = (MVCViewElementNodeIdentifier) new MVCViewElementNodeIdentifier((INode) Model.DecimalDigits);
                    instanceOfService.Name = "nbxDecimalDigits";
                    Model.DecimalDigits.NodeId = (INodeIdentifier) instanceOfService;
                }
                // The ViewData key equals the element Id, so a view can look the box up by that
                // name.
                ViewData["nbxDecimalDigits"] = (object) _nbxDecimalDigits;
                // Registers the single action key for SettingsUpdated against this box, which is
                // the same action the change trigger posts to. The call's return value is not
                // used.
                this.GetServiceActionConfiguration((IList<string>) new string[1]
                {
                    "MvcViewCurrencyBoxTests.SettingsUpdated"
                }, (MVCViewElement) _nbxDecimalDigits);
            }
        }

        /// <summary>
        /// Label cell of the first settings row, 100px wide. ParentElement is read from the row
        /// field at this moment, so if the row is not built yet the cell's parent is null.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Label2Element()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2 == null)
            {
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel2",
                    Width = new Unit("100px"),
                    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The child must be built before the Add below. Otherwise a null label field would
                // be added to ChildElements.
                this.InitializeMainFormSettingsAreaSettingsAreaSettings1Label2LabelElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2.ChildElements.Add((MVCViewElement) _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel);
            }
        }

        /// <summary>
        /// Creates the "MinValue : " label once. A single wrapper supplies its HelpText, Title and
        /// Text.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Label2LabelElement()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel == null)
            {
                StringValueWrapper titleBox = new StringValueWrapper("MinValue : ");
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel = new MVCViewLabel("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel2_lblLabel")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel2_lblLabel",
                    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2,
                    HelpText = titleBox,
                    Title = titleBox,
                    Text = titleBox
                };
                // This step runs only when Text is a format wrapper. Each of its Values becomes a
                // {key, value} entry, and the list is serialized into the data-sentencevalues
                // attribute.
                if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel.Text is StringFormatValueWrapper)
                {
                    var SentenceValues = new List<object>();
                    StringFormatValueWrapper _text = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel.Text as StringFormatValueWrapper;
                    // Keys are always empty, and a wrapper with no value contributes an empty
                    // string. For example, Values "5" and one empty wrapper give
                    // [{key:"",value:"5"},{key:"",value:""}].
                    foreach (IValueWrapper<string> iValWrapStr in _text.Values)
                        SentenceValues.Add((object) new { key = string.Empty, value = iValWrapStr.HasValue ? iValWrapStr.Value : string.Empty });
                    _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceValues);
                }
            }
        }

        /// <summary>
        /// Field cell of the first settings row, 200px wide, holding the minimum-value box. Its
        /// parent is the row field as it stands at this call.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Field2Element()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2 == null)
            {
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdField2",
                    Width = new Unit("200px"),
                    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Ensures _nbxMinValue exists before it is added. A second call finds the field
                // set and adds nothing new.
                this.InitializeMinValueElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2.ChildElements.Add((MVCViewElement) _nbxMinValue);
            }
        }

        /// <summary>
        /// Builds the minimum-value box once, in the same way as the decimal-digits box, with three
        /// differences: a Money mask, no fallback maximum, and no AllowNegativeValues setting.
        /// </summary>
        public virtual void InitializeMinValueElement()
        {
            if (_nbxMinValue == null)
            {
                StringValueWrapper titleBox = new StringValueWrapper("");
                _nbxMinValue = new MvcViewNumericBox("AlraBex.ViewElements.MvcViewCurrencyBoxTests.nbxMinValue")
                {
                    Controller = this,
                    Id = "nbxMinValue",
                    Name = "nbxMinValue",
                    ValueNode = () => Model.MinValue,
                    HelpText = titleBox,
                    Title = titleBox
                };
                _nbxMinValue.MaskType = NumberDataMask.Money;
                _nbxMinValue.Value = Model.MinValue;
                // Both bounds come only from the model. When the node or its bound wrappers are
                // missing or empty, the box keeps its default limits.
                if (Model.MinValue != null && Model.MinValue.MinValue != null && Model.MinValue.MinValue.HasValue)
                    _nbxMinValue.MinValue = Model.MinValue.MinValue;
                if (Model.MinValue != null && Model.MinValue.MaxValue != null && Model.MinValue.MaxValue.HasValue)
                    _nbxMinValue.MaxValue = Model.MinValue.MaxValue;
                // The same Ajax postback to SettingsUpdated runs, so editing either the minimum or
                // the digit count goes through one action.
                _nbxMinValue.OnChange.Add((MVCViewElementTrigger) new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "SettingsUpdated",
                    UseAjax = true,
                    BlockForm = true
                });
                // A node identifier named "nbxMinValue" is attached only when the node exists and
                // is enabled.
                if (!ReferenceEquals((object) Model.MinValue, (object) null) && Model.MinValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier instanceOfService = (MVCViewElementNodeIdentifier) new MVCViewElementNodeIdentifier((INode) Model.MinValue);
                    instanceOfService.Name = "nbxMinValue";
                    Model.MinValue.NodeId = (INodeIdentifier) instanceOfService;
                }
                // Exposed in ViewData under the box's Id.
                ViewData["nbxMinValue"] = (object) _nbxMinValue;
                // Links this box to the SettingsUpdated action key, like the digit-count box.
                this.GetServiceActionConfiguration((IList<string>) new string[1]
                {
                    "MvcViewCurrencyBoxTests.SettingsUpdated"
                }, (MVCViewElement) _nbxMinValue);
            }
        }

        /// <summary>
        /// Label cell for the "MaxValue : " caption, 100px wide, in the same row as the
        /// minimum-value cells.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Label3Element()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3 == null)
            {
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel3",
                    Width = new Unit("100px"),
                    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                this.InitializeMainFormSettingsAreaSettingsAreaSettings1Label3LabelElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3.ChildElements.Add((MVCViewElement) _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel);
            }
        }

        /// <summary>
        /// Creates the "MaxValue : " label once. Its data-sentencevalues attribute is set only when
        /// Text is a format wrapper, as with the MinValue label.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Label3LabelElement()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel == null)
            {
                StringValueWrapper titleBox = new StringValueWrapper("MaxValue : ");
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel = new MVCViewLabel("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel3_lblLabel")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel3_lblLabel",
                    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3,
                    HelpText = titleBox,
                    Title = titleBox,
                    Text = titleBox
                };
                if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel.Text is StringFormatValueWrapper)
                {
                    var SentenceValues = new List<object>();
                    StringFormatValueWrapper _text = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> iValWrapStr in _text.Values)
                        SentenceValues.Add((object) new { key = string.Empty, value = iValWrapStr.HasValue ? iValWrapStr.Value : string.Empty });
                    _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(SentenceValues);
                }
            }
        }

        /// <summary>
        /// Field cell for the maximum-value box, 200px wide. It follows the same child-first order
        /// as the other cells.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Field3Element()
        {
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3 == null)
            {
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdField3",
                    Width = new Unit("200px"),
                    ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // InitializeMaxValueElement must leave _nbxMaxValue set before the Add. Otherwise
                // a null child enters the cell's collection.
                this.InitializeMaxValueElement();
                _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3.ChildElements.Add((MVCViewElement) _nbxMaxValue);
            }
        }
    }
}
