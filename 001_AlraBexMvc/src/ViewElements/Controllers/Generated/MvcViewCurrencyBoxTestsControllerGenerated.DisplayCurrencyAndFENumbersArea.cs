/*
 * Builds part of a form's view element tree on demand. One piece is a 200px table cell holding a
 * checkbox whose click posts the form back by ajax. The other is a fieldset containing a table
 * with one row: a label cell and a field cell that holds a currency box. Each Initialize method
 * creates its element only while the backing field is null, then calls its child's initializer and
 * adds the child, so a parent pulls in its whole subtree. Children take their ParentElement from
 * the parent's field at creation time. The checkbox and currency box are bound to model nodes,
 * given node identifiers named after their ids, and published in ViewData.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlraBex.Services.Contracts;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using NextWay.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class MvcViewCurrencyBoxTestsControllerGenerated : AlraBexControllerBase<MvcViewCurrencyBoxTestsModel> 
    {
        #region Elements initialization        
        /// <summary>
        /// The cell reads _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3 as its
        /// ParentElement when it is built, so that row field should already be assigned or the cell
        /// gets a null parent.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Field3Element() 
        {
            // Because of this guard, later calls keep the existing cell and its children instead
            // of building a second copy.
            if(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3 == null) 
            {
                this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdField3",
                    Width = new Unit("200px"),
                    ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3
                };
                // The collection has to exist before the Add below; a new cell starts without one
                // here.
                this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // If the checkbox was already created elsewhere, this call returns at once and the
                // Add below attaches that same instance.
                this.InitializeDisplayCurrencyElement();
                this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3.ChildElements.Add(this._chkDisplayCurrency);
            }
        }
        
        /// <summary>
        /// ValueNode is a lambda, so the checkbox reads Model.DisplayCurrency when the lambda is
        /// invoked rather than copying it now; the other model reads in this method happen at
        /// creation time.
        /// </summary>
        public virtual void InitializeDisplayCurrencyElement() 
        {
            if(this._chkDisplayCurrency == null) 
            {
                // One wrapper instance with an empty string serves as both HelpText and Title.
                StringValueWrapper elementHelpText = new StringValueWrapper("");
                this._chkDisplayCurrency = new MVCViewCheckBox("AlraBex.ViewElements.MvcViewCurrencyBoxTests.chkDisplayCurrency")
                {
                    Controller = this,
                    Id = "chkDisplayCurrency",
                    Name = "chkDisplayCurrency",
                    ValueNode = () => Model.DisplayCurrency,
                    HelpText = elementHelpText,
                    Title = elementHelpText
                };
                // A click posts back to this controller's SettingsUpdated action in the same area,
                // through ajax, submitting the form and blocking it while the request runs.
                this._chkDisplayCurrency.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SettingsUpdated", UseAjax = true, BlockForm = true });
                // A null or disabled node is left with whatever NodeId it already has; only an
                // enabled node is stamped with an identifier named after the checkbox.
                if(Model.DisplayCurrency != null && Model.DisplayCurrency.IsEnabled)
                {
                    MVCViewElementNodeIdentifier chkDisplayCurrencyNodeId = new MVCViewElementNodeIdentifier(Model.DisplayCurrency);
                    chkDisplayCurrencyNodeId.Name = "chkDisplayCurrency";
                    Model.DisplayCurrency.NodeId = chkDisplayCurrencyNodeId;
                }
                // The view can fetch the checkbox by its element name, which matches its Id and
                // Name.
                ViewData["chkDisplayCurrency"] = this._chkDisplayCurrency;
                // The action name passed here is the same SettingsUpdated action the click trigger
                // targets, qualified with the controller prefix.
                this.GetServiceActionConfiguration(new string[]{"MvcViewCurrencyBoxTests.SettingsUpdated"}, this._chkDisplayCurrency);
            }
        }

        /// <summary>
        /// The fieldset hangs off _frmMainForm, which is read at creation, and shares one text
        /// wrapper for help text, title and legend.
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaElement() 
        {
            if(this._frmMainFormFdsFENumbersArea == null) 
            {
                StringValueWrapper elementHelpText = new StringValueWrapper("Front-End Area");
                this._frmMainFormFdsFENumbersArea = new MVCViewFieldSet("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsFENumbersArea")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsFENumbersArea",
                    ParentElement = this._frmMainForm,
                    HelpText = elementHelpText,
                    Title = elementHelpText,
                    Legend = elementHelpText,
                    SentenceCode = "AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsFENumbersArea.ScreenElementHelpText"
                };
                this._frmMainFormFdsFENumbersArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is built first so it exists for the Add on the next line, and it links
                // back to this fieldset as its parent.
                this.InitializeMainFormFENumbersAreaFENumbersAreaElement();
                this._frmMainFormFdsFENumbersArea.ChildElements.Add(this._frmMainFormFdsFENumbersAreaTblFENumbersArea);
            }
        }
        
        /// <summary>
        /// The table holds a single row, the currency box row.
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaElement() 
        {
            if(this._frmMainFormFdsFENumbersAreaTblFENumbersArea == null) 
            {
                this._frmMainFormFdsFENumbersAreaTblFENumbersArea = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsFENumbersArea_tblFENumbersArea",
                    ParentElement = this._frmMainFormFdsFENumbersArea
                };
                this._frmMainFormFdsFENumbersAreaTblFENumbersArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormFENumbersAreaFENumbersAreaCurrencyBoxElement();
                this._frmMainFormFdsFENumbersAreaTblFENumbersArea.ChildElements.Add(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox);
            }
        }
        
        /// <summary>
        /// Rows keep their children in Cells rather than ChildElements, so the cells are added to
        /// that collection.
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaCurrencyBoxElement() 
        {
            if(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox == null) 
            {
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsFENumbersArea_tblFENumbersArea_trCurrencyBox",
                    ParentElement = this._frmMainFormFdsFENumbersAreaTblFENumbersArea
                };
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox.Cells = new MVCViewTableCellCollection();
                // The label cell is added before the field cell, and this Add order gives the
                // column order: label on the left, field on the right.
                InitializeMainFormFENumbersAreaFENumbersAreaCurrencyBoxLabelElement();
                
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox.Cells.Add(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabel);

                this.InitializeMainFormFENumbersAreaFENumbersAreaCurrencyBoxFieldElement();
                
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox.Cells.Add(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdField);

                }
        }
        
        /// <summary>
        /// The label column is 100px wide, half the width of the field column built further down.
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaCurrencyBoxLabelElement() 
        {
            if(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabel == null) 
            {
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabel = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsFENumbersArea_tblFENumbersArea_trCurrencyBox_tdLabel",
                    Width = new Unit("100px"),
                    ParentElement = this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox
                };
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormFENumbersAreaFENumbersAreaCurrencyBoxLabelLabelElement();
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabel.ChildElements.Add(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabelLblLabel);
            }
        }
        
        /// <summary>
        /// The label's text, title and help text all come from the same "Currency Value" wrapper.
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaCurrencyBoxLabelLabelElement() 
        {
            if(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabelLblLabel == null) 
            {
                StringValueWrapper elementHelpText = new StringValueWrapper("Currency Value");
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabelLblLabel = new MVCViewLabel("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsFENumbersArea_tblFENumbersArea_trCurrencyBox_tdLabel_lblLabel")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsFENumbersArea_tblFENumbersArea_trCurrencyBox_tdLabel_lblLabel",
                    ParentElement = this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabel,
                    HelpText = elementHelpText,
                    Title = elementHelpText,
                    Text = elementHelpText
                };
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty sentenceKey and its value, or an empty string
                // when it has none. For example, values "a" and an absent one give two entries,
                // "a" and "". The list is serialized into the data-sentencevalues attribute.
                if(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabelLblLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceFormat = this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabelLblLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> sentenceValue in sentenceFormat.Values)
                    {
                        sentenceValues.Add(new { sentenceKey = string.Empty, sentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabelLblLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// The field cell is 200px wide and gets the currency box as its only child.
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaCurrencyBoxFieldElement() 
        {
            if(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdField == null) 
            {
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdField = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_fdsFENumbersArea_tblFENumbersArea_trCurrencyBox_tdField",
                    Width = new Unit("200px"),
                    ParentElement = this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox
                };
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCurrencyBoxElement();
                this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdField.ChildElements.Add(this._cbxCurrencyBox);
            }
        }
        
        /// <summary>
        /// Besides the lazy ValueNode binding, Value is also set directly, and IsEnabled is read
        /// from Model.BoxIsEnabled once at creation, so later changes to that flag do not reach an
        /// existing box.
        /// </summary>
        public virtual void InitializeCurrencyBoxElement() 
        {
            if(this._cbxCurrencyBox == null) 
            {
                StringValueWrapper elementHelpText = new StringValueWrapper("");
                this._cbxCurrencyBox = new MvcViewCurrencyBox("AlraBex.ViewElements.MvcViewCurrencyBoxTests.cbxCurrencyBox")
                {
                    Controller = this,
                    Id = "cbxCurrencyBox",
                    Name = "cbxCurrencyBox",
                    ValueNode = () => Model.CurrencyValue,
                    IsEnabled = Model.BoxIsEnabled.Value.Value,
                    HelpText = elementHelpText,
                    Title = elementHelpText
                };
                this._cbxCurrencyBox.Value = Model.CurrencyValue;
                this._cbxCurrencyBox.PlaceHolder = Model.Placeholder;
                // The node's own limit wins when it has one, otherwise the model-wide value is
                // used. For example, a node MinValue holding 10 gives 10, while a null node or an
                // empty MinValue falls back to Model.MinValue.
                if(Model.CurrencyValue != null && Model.CurrencyValue.MinValue != null && Model.CurrencyValue.MinValue.HasValue)
                {
                    this._cbxCurrencyBox.MinValue = Model.CurrencyValue.MinValue;
                }
                else
                {
                    this._cbxCurrencyBox.MinValue = Model.MinValue;
                }

                // Same fallback as for the minimum: the node's MaxValue when it holds a value,
                // otherwise Model.MaxValue.
                if(Model.CurrencyValue != null && Model.CurrencyValue.MaxValue != null && Model.CurrencyValue.MaxValue.HasValue)
                {
                    this._cbxCurrencyBox.MaxValue = Model.CurrencyValue.MaxValue;
                }
                else
                {
                    this._cbxCurrencyBox.MaxValue = Model.MaxValue;
                }
                // These settings are copied from the model once. DisplayCurrency is the same model
                // node the checkbox above edits, so the box and the checkbox share it.
                this._cbxCurrencyBox.DecimalDigits = Model.DecimalDigits;
                this._cbxCurrencyBox.CurrencyCode = Model.CurrencyCode;
                this._cbxCurrencyBox.DisplayCurrency = Model.DisplayCurrency;
                // As with the checkbox, only a non-null, enabled node receives an identifier, here
                // named cbxCurrencyBox.
                if(Model.CurrencyValue != null && Model.CurrencyValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier cbxCurrencyBoxNodeId = new MVCViewElementNodeIdentifier(Model.CurrencyValue);
                    cbxCurrencyBoxNodeId.Name = "cbxCurrencyBox";
                    Model.CurrencyValue.NodeId = cbxCurrencyBoxNodeId;
                }
                // The box is published in ViewData under its element name, like the checkbox.
                ViewData["cbxCurrencyBox"] = this._cbxCurrencyBox;
            }
        }
        #endregion
    }
}
