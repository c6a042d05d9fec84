/*
 * Lazily builds the server-side view elements for a currency-box test page: an "enabled" checkbox,
 * and a settings table row that holds a "Currency" label, a currency drop-down, a "Display
 * Currency" label and a further field cell. Each initializer creates its element only while its
 * backing field is still null, so repeated calls return without rebuilding or re-registering
 * anything. The row initializer assigns its field first and then calls the cell initializers in
 * column order, and each cell calls its own child initializer; this order lets every child read
 * its parent's field as ParentElement. The checkbox and the drop-down both post back through Ajax
 * to the SettingsUpdated action, are bound to model nodes through lambdas, and are stored in
 * ViewData under their ids.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI.WebControls;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlraBex.Mvc.ViewElements;
using System.ComponentModel.DataAnnotations;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts;
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
   /// <summary>
   /// Controller Mvc view: MvcViewCurrencyBoxTests
   /// </summary>
   public abstract partial class MvcViewCurrencyBoxTestsControllerGenerated : AlraBexControllerBase<MvcViewCurrencyBoxTestsModel>
   {
      /// <summary>
      /// Creates the checkbox bound to Model.BoxIsEnabled; the ValueNode lambda reads the model
      /// when it is invoked, not when the checkbox is built.
      /// </summary>
      public virtual void InitializeBoxIsEnabledElement()
      {
         if (_chkBoxIsEnabled == null)
         {
            var defaultValueWrapper = new StringValueWrapper("");
            _chkBoxIsEnabled = new MVCViewCheckBox("AlraBex.ViewElements.MvcViewCurrencyBoxTests.chkBoxIsEnabled")
            {
               Controller = this,
               Id = "chkBoxIsEnabled",
               Name = "chkBoxIsEnabled",
               ValueNode = () => Model.BoxIsEnabled,
               HelpText = defaultValueWrapper, Title = defaultValueWrapper
            };
            // A click posts the form back through Ajax to SettingsUpdated on this controller's own
            // area and controller name, blocking the form while the request runs.
            _chkBoxIsEnabled.OnClick.Add(
            new MVCViewElementPostBackTrigger
            {
               AreaName = AreaName,
               ControllerName = ControllerName,
               BypassFormSubmit = false,
               ActionName = "SettingsUpdated",
               UseAjax = true,
               BlockForm = true
            });
            // Only a model node that exists and is disabled gets an identifier named after the
            // checkbox id; the null check keeps a missing node from throwing here.
            if (Model.BoxIsEnabled != null && !Model.BoxIsEnabled.IsEnabled)
            {
                MVCViewElementNodeIdentifier chkBoxIsEnabledNodeId = new MVCViewElementNodeIdentifier(Model.BoxIsEnabled);
                chkBoxIsEnabledNodeId.Name = "chkBoxIsEnabled";
                Model.BoxIsEnabled.NodeId = chkBoxIsEnabledNodeId;
            }
            // Registers the element in ViewData under its id, so the view can find it by the same
            // key.
            ViewData["chkBoxIsEnabled"] = _chkBoxIsEnabled;
            // Passes the checkbox together with the same qualified action key that the trigger
            // targets, "MvcViewCurrencyBoxTests.SettingsUpdated".
            GetServiceActionConfiguration("MvcViewCurrencyBoxTests.SettingsUpdated",
               _chkBoxIsEnabled);
         }
      }

      /// <summary>
      /// ParentElement is copied from the settings table field when this row is created, so that
      /// table field has to be assigned before this method runs, or the row's parent stays null.
      /// </summary>
      public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Element()
      {
         if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3 == null)
         {
            // The row field is assigned before any cell initializer runs, because each cell copies
            // the row field into its own ParentElement at creation time.
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3 = new MVCViewTableRow(null)
            {
               Controller = this,
               Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3",
               ParentElement = _frmMainFormFdsSettingsAreaTblSettingsArea
            };
            // Cells are appended in call order, which fixes the column order: Currency label,
            // currency drop-down, Display Currency label, then the third field cell.
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells =
               new MVCViewTableCellCollection();
            // If this cell was built earlier by a direct call, that call did nothing new here, and
            // the existing cell is still added, carrying whatever row field value it read back
            // then.
            InitializeMainFormSettingsAreaSettingsAreaSettings3Label2Element();
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(
               _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2);
            InitializeMainFormSettingsAreaSettingsAreaSettings3Field2Element();
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(
               _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2);
            InitializeMainFormSettingsAreaSettingsAreaSettings3Label3Element();
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(
               _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3);
            InitializeMainFormSettingsAreaSettingsAreaSettings3Field3Element();
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(
               _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3);
         }
      }

      /// <summary>
      /// Label cell with a fixed width of 100px; its Cells slot in the row is filled by the row
      /// initializer, not here.
      /// </summary>
      public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Label2Element()
      {
         if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2 == null)
         {
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2 = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel2",
               Width = new Unit("100px"),
               ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3
            };
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2.ChildElements =
               new MVCViewElementCollection<MVCViewElement>();
            // The cell field is already set at this point, so the label picks it up as its parent.
            InitializeMainFormSettingsAreaSettingsAreaSettings3Label2LabelElement();
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2.ChildElements.Add(
               _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel);
         }
      }

      /// <summary>
      /// One string wrapper supplies the help text, the title and the visible text of the label, so
      /// all three read "Currency : ".
      /// </summary>
      public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Label2LabelElement()
      {
         if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel == null)
         {
            var defaultValueWrapper = new StringValueWrapper("Currency : ");
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel = new MVCViewLabel("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel2_lblLabel")
            {
               Controller = this,
               Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel2_lblLabel",
               ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2,
               HelpText = defaultValueWrapper, Title = defaultValueWrapper, Text = defaultValueWrapper
            };
            // This branch runs only when the label text is a format wrapper; its values are then
            // emitted as a JSON data attribute.
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel.Text is StringFormatValueWrapper)
            {
               List<object> sentenceValues = new List<object>();
               StringFormatValueWrapper stringFormatValueWrapper =
                  _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel.Text as
                     StringFormatValueWrapper;
               // Each format value becomes an entry with an empty name; a value without HasValue
               // is written as an empty string, so values "EUR" and an unset one give
               // [{name:"",value:"EUR"},{name:"",value:""}].
               foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
               {
                  sentenceValues.Add(new
                  {
                     name = string.Empty,
                     value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                  });
               }
               _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel.Attributes[
                     "data-sentencevalues"] =
                  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
         }
      }

      /// <summary>
      /// Field cell with a fixed width of 200px, holding the currency drop-down as its single
      /// child.
      /// </summary>
      public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Field2Element()
      {
         if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2 == null)
         {
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2 = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdField2",
               Width = new Unit("200px"),
               ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3
            };
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2.ChildElements =
               new MVCViewElementCollection<MVCViewElement>();
            InitializeCurrencyValuesElement();
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2.ChildElements.Add(
               _selCurrencyValues);
         }
      }

      /// <summary>
      /// Builds the currency drop-down bound to Model.CurrencyCode, with one option per entry in
      /// Model.CurrencyCodes.
      /// </summary>
      public virtual void InitializeCurrencyValuesElement()
      {
         if (_selCurrencyValues == null)
         {
            var defaultValueWrapper = new StringValueWrapper("");
            _selCurrencyValues = new MVCViewSelect("AlraBex.ViewElements.MvcViewCurrencyBoxTests.selCurrencyValues")
            {
               Controller = this,
               Id = "selCurrencyValues",
               Name = "selCurrencyValues",
               ValueNode = () => Model.CurrencyCode
               ,
               HelpText = defaultValueWrapper, Title = defaultValueWrapper,
               LoadMSDropdownScript = false,
               DropDownOrientation = MVCViewEnumDropDownOrientation.None,
               ItemCreator =
                  new MVCViewOptionValueNodeCollectionCreator<KeyValuePairModelValueNode,
                     KeyValuePairModel>(Model.CurrencyCodes,
                     new MVCViewOptionValueNodeCreator<KeyValuePairModelValueNode, KeyValuePairModel>(
                        item => new MVCViewOption(null)
                        {
                           Text = item.Value.Model.Value,
                           Value = item.Value.Model.Key,
                           Selected = Model.CurrencyCode.HasValue &&
                                      Model.CurrencyCode.Value.Equals(item.Value.Model.Key.Value)
                        }))
            };
            // Changing the selection triggers the same Ajax post-back to SettingsUpdated as the
            // checkbox click, so both controls go through one server action.
            _selCurrencyValues.OnChange.Add(
            new MVCViewElementPostBackTrigger
            {
               AreaName = AreaName,
               ControllerName = ControllerName,
               BypassFormSubmit = false,
               ActionName = "SettingsUpdated",
               UseAjax = true,
               BlockForm = true
            });
            // As with the checkbox, a disabled currency node that exists gets an identifier named
            // after the drop-down id.
            if (Model.CurrencyCode != null && !Model.CurrencyCode.IsEnabled)
            {
                MVCViewElementNodeIdentifier selCurrencyValuesNodeId = new MVCViewElementNodeIdentifier(Model.CurrencyCode);
                selCurrencyValuesNodeId.Name = "selCurrencyValues";
                Model.CurrencyCode.NodeId = selCurrencyValuesNodeId;
            }
            // ViewData key matches the element id "selCurrencyValues".
            ViewData["selCurrencyValues"] = _selCurrencyValues;
            GetServiceActionConfiguration("MvcViewCurrencyBoxTests.SettingsUpdated",
               _selCurrencyValues);
         }
      }

      public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Label3Element()
      {
         if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3 == null)
         {
            // Second label cell, also 100px wide, parented to the same row field.
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3 = new MVCViewTableCell(null)
            {
               Controller = this,
               Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel3",
               Width = new Unit("100px"),
               ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3
            };
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3.ChildElements =
               new MVCViewElementCollection<MVCViewElement>();
            // The label initializer runs after the cell field is set, so its ParentElement is this
            // cell.
            InitializeMainFormSettingsAreaSettingsAreaSettings3Label3LabelElement();
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3.ChildElements.Add(
               _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel);
         }
      }

      /// <summary>
      /// Same shape as the Currency label, with "Display Currency : " as its help text, title and
      /// text.
      /// </summary>
      public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Label3LabelElement()
      {
         if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel == null)
         {
            var defaultValueWrapper = new StringValueWrapper("Display Currency : ");
            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel = new MVCViewLabel("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel3_lblLabel")
            {
               Controller = this,
               Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel3_lblLabel",
               ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3,
               HelpText = defaultValueWrapper, Title = defaultValueWrapper, Text = defaultValueWrapper
            };
            // Same format-value serialization as the first label: each value becomes an entry with
            // an empty name and its value, or an empty string when unset.
            if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel.Text is StringFormatValueWrapper)
            {
               List<object> sentenceValues = new List<object>();
               StringFormatValueWrapper stringFormatValueWrapper =
                  _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel.Text as
                     StringFormatValueWrapper;
               foreach (IValueWrapper<string> sentenceValue in stringFormatValueWrapper.Values)
               {
                  sentenceValues.Add(new
                  {
                     name = string.Empty,
                     value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                  });
               }
               _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel.Attributes[
                     "data-sentencevalues"] =
                  JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
         }
      }
   }
}
