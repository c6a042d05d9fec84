/*
 * Builds part of a settings table in a view-element tree: the label of the second row's second
 * label cell, the second row's second field cell with its check box, and the third row with its
 * first label and field cells, their label and check box, and its second label cell. Each
 * Initialize method creates its element only while its backing field is null, so calling it again
 * keeps the existing element. It then sets Controller, Id and ParentElement, calls the
 * initializers of its children and adds them to its Cells or ChildElements. A parent's field must
 * be assigned before its children's initializers run, because each child reads that field for its
 * ParentElement.
 */
using AlraBex.Mvc.ViewElements.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated{ 
	public abstract partial class DecimalNumbersTestsControllerGenerated : AlraBexControllerBase<DecimalNumbersTestsModel>{

		/// <summary>
		/// Creates the "IsEnabled : " label once and attaches it to the second row's second label
		/// cell.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2Label2PortalLabelElement(){
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel == null){
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same string.
				var __Value__ = new StringValueWrapper("IsEnabled : ");
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel = new MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel2_lblPortalLabel"){
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdLabel2_lblPortalLabel",
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2,
					HelpText = __Value__,
					Title = __Value__,
					Text = __Value__
				};
				// This runs only when Text is a format wrapper. Each format value becomes an entry
				// whose Key is that value, or an empty string when it has none, and the list is
				// stored as JSON in data-sentencevalues. For example, a value "a" followed by an
				// empty value gives two entries with Keys "a" and "".
				if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel.Text is StringFormatValueWrapper){
					var valueIndexes = new List<object>();
					var stringFormat = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel.Text as StringFormatValueWrapper;
					foreach (var value in stringFormat.Values){
						valueIndexes.Add(new { PropertyName = string.Empty, Key = value.HasValue ? value.Value : string.Empty });
					}
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueIndexes);
				}
			}
		}


		/// <summary>
		/// Creates the 200px field cell of the second row and puts the IsEnabled check box inside
		/// it.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings2Field2Element(){
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2 == null){
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2 = new MVCViewTableCell{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings2_tdField2",
					Width = new System.Web.UI.WebControls.Unit("200px"),
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2
				};
				// The child collection is created here, before the Add below puts the check box
				// into it.
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The check box initializer runs first so that _chkBoxIsEnabled is set before it
				// is added; if the check box already exists, that call leaves it unchanged.
				InitializeBoxIsEnabledElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2.ChildElements.Add(_chkBoxIsEnabled);
			}
		}


		/// <summary>
		/// Creates the check box bound to Model.BoxIsEnabled, with an empty help text and title.
		/// </summary>
		public virtual void InitializeBoxIsEnabledElement(){
			if (_chkBoxIsEnabled == null){
				var __Value__ = new StringValueWrapper("");
				_chkBoxIsEnabled = new MVCViewCheckBox("AlraBex.ViewElements.DecimalNumbersTests.chkBoxIsEnabled"){
					Controller = this,
					Id = "chkBoxIsEnabled",
					Name = "chkBoxIsEnabled",
					ValueNode = () => Model.BoxIsEnabled,
					HelpText = __Value__,
					Title = __Value__
				};
				// A click posts back through Ajax to the SettingsUpdated action of this controller
				// and area, submits the form and blocks it while the request runs.
				_chkBoxIsEnabled.OnClick.Add(new MVCViewElementPostBackTrigger {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SettingsUpdated", UseAjax = true, BlockForm = true});
				// The null test comes first, so IsEnabled is never read on a missing node.
				// Disabled or null nodes get no NodeId from this method.
				if (!object.ReferenceEquals(Model.BoxIsEnabled, null) && Model.BoxIsEnabled.IsEnabled){
					var __ID__ = new MVCViewElementNodeIdentifier(Model.BoxIsEnabled);
					__ID__.Name = "chkBoxIsEnabled";
					Model.BoxIsEnabled.NodeId = __ID__;
				}
				// The check box is stored in ViewData under the same key as its Id and Name.
				ViewData["chkBoxIsEnabled"] = _chkBoxIsEnabled;
				// Passes the qualified SettingsUpdated action name together with the check box to
				// the base class's service action configuration.
				GetServiceActionConfiguration(new string[]{"DecimalNumbersTests.SettingsUpdated"}, _chkBoxIsEnabled);
			}
		}


		/// <summary>
		/// Builds the third settings row and fills it with its cells.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Element(){
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3 == null){
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3 = new MVCViewTableRow{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3",
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsArea
				};
				// The Cells collection must exist before the Add calls that follow.
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells = new MVCViewTableCellCollection();
				// The order of these calls fixes the cell order in the row: Label, Field, Label2,
				// Field2, Label3, then Field3. Each initializer runs right before its cell is
				// added, so the row field is already set when the cell reads it as its parent.
				InitializeMainFormSettingsAreaSettingsAreaSettings3LabelElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel);
				InitializeMainFormSettingsAreaSettingsAreaSettings3FieldElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField);
				InitializeMainFormSettingsAreaSettingsAreaSettings3Label2Element();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2);
				InitializeMainFormSettingsAreaSettingsAreaSettings3Field2Element();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2);
				InitializeMainFormSettingsAreaSettingsAreaSettings3Label3Element();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3);
				InitializeMainFormSettingsAreaSettingsAreaSettings3Field3Element();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3);
			}
		}


		/// <summary>
		/// Creates the 100px label cell of the third row and places its label inside it.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3LabelElement(){
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel == null){
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel = new MVCViewTableCell{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel",
					Width = new System.Web.UI.WebControls.Unit("100px"),
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3
				};
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSettingsAreaSettingsAreaSettings3LabelLabelElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabelLblLabel);
			}
		}


		/// <summary>
		/// Creates the "Fixed Decimal Digits : " label for the third row's first label cell.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3LabelLabelElement(){
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabelLblLabel == null){
				var __Value__ = new StringValueWrapper("Fixed Decimal Digits : ");
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabelLblLabel = new MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel_lblLabel"){
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel_lblLabel",
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel,
					HelpText = __Value__,
					Title = __Value__,
					Text = __Value__
				};
				// This is the same format-wrapper check as for the IsEnabled label. Values without
				// content get an empty Key in the JSON stored in data-sentencevalues.
				if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabelLblLabel.Text is StringFormatValueWrapper){
					var valueIndexes = new List<object>();
					var stringFormat = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabelLblLabel.Text as StringFormatValueWrapper;
					foreach (var value in stringFormat.Values){
						valueIndexes.Add(new { PropertyName = string.Empty, Key = value.HasValue ? value.Value : string.Empty });
					}
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabelLblLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valueIndexes);
				}
			}
		}


		/// <summary>
		/// Creates the 200px field cell of the third row and puts the FixedDecimalDigits check box
		/// inside it.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3FieldElement(){
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField == null){
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField = new MVCViewTableCell{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdField",
					Width = new System.Web.UI.WebControls.Unit("200px"),
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3
				};
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFixedDecimalDigitsElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField.ChildElements.Add(_chkFixedDecimalDigits);
			}
		}


		/// <summary>
		/// Creates the check box bound to Model.FixedDecimalDigits, built in the same way as the
		/// IsEnabled check box.
		/// </summary>
		public virtual void InitializeFixedDecimalDigitsElement(){
			if (_chkFixedDecimalDigits == null){
				var __Value__ = new StringValueWrapper("");
				_chkFixedDecimalDigits = new MVCViewCheckBox("AlraBex.ViewElements.DecimalNumbersTests.chkFixedDecimalDigits"){
					Controller = this,
					Id = "chkFixedDecimalDigits",
					Name = "chkFixedDecimalDigits",
					ValueNode = () => Model.FixedDecimalDigits,
					HelpText = __Value__,
					Title = __Value__
				};
				// This check box also posts to SettingsUpdated through Ajax, so either check box
				// triggers the same action.
				_chkFixedDecimalDigits.OnClick.Add(new MVCViewElementPostBackTrigger {AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SettingsUpdated", UseAjax = true, BlockForm = true});
				// A NodeId named after the check box is attached only to a non-null, enabled
				// FixedDecimalDigits node.
				if (!object.ReferenceEquals(Model.FixedDecimalDigits, null) && Model.FixedDecimalDigits.IsEnabled){
					var __ID__ = new MVCViewElementNodeIdentifier(Model.FixedDecimalDigits);
					__ID__.Name = "chkFixedDecimalDigits";
					Model.FixedDecimalDigits.NodeId = __ID__;
				}
				ViewData["chkFixedDecimalDigits"] = _chkFixedDecimalDigits;
				// Registers the check box with the same SettingsUpdated action name as the
				// IsEnabled check box.
				GetServiceActionConfiguration(new string[]{"DecimalNumbersTests.SettingsUpdated"}, _chkFixedDecimalDigits);
			}
		}


		/// <summary>
		/// Creates the 100px second label cell of the third row, then initializes and adds its
		/// label.
		/// </summary>
		public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Label2Element(){
			if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2 == null){
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2 = new MVCViewTableCell{
					Controller = this,
					Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel2",
					Width = new System.Web.UI.WebControls.Unit("100px"),
					ParentElement = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3
				};
				// The collection is created before the label initializer runs and before its
				// result is added here.
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormSettingsAreaSettingsAreaSettings3Label2LabelElement();
				_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel);
			}
		}
	}
}
