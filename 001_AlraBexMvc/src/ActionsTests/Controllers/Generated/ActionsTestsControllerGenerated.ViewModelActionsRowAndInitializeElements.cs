/*
 * Lazily builds part of the controller's view-element tree: a read-only date-time box, and a table
 * row holding a cell, a fieldset and two buttons that post the client view model to controller
 * actions. Each initializer creates its field only while it is still null and then adds it to
 * ViewData or to its parent's collection, so repeated calls do nothing. A parent's initializer
 * assigns its own field before calling the child's initializer, because the child reads that field
 * as its ParentElement. InitializeElements is the entry point. It runs the base initialization,
 * then the main form, then the after-initialize hook.
 */
#pragma warning disable 1591
#pragma warning disable 0214
#pragma warning disable CS1591
#pragma warning disable CS0214
#region
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Mvc.ActionsTests.Controllers;
using AlraBex.Mvc.ActionsTests.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Services.Contracts;
using Service = AlraBex.Services.Contracts;
using Enum = System.Enum;
#endregion
namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
	public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
	{
		/// <summary>
		/// Builds the disabled date-time box bound to Model.ViewModelDateTimeValue. It is created
		/// on the first call and kept for later calls.
		/// </summary>
		public virtual void InitializePostedViewModelDateTimeValueElement() {
			if(_dtmbPostedViewModelDateTimeValue == null) {
				var helpText = new StringValueWrapper("");
					_dtmbPostedViewModelDateTimeValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("AlraBex.ActionsTests.ActionsTests.dtmbPostedViewModelDateTimeValue") {
					Controller = this,
					Id = "dtmbPostedViewModelDateTimeValue",
					Name = "dtmbPostedViewModelDateTimeValue",
					ValueNode = () => Model.ViewModelDateTimeValue,
					IsEnabled = false,
					HelpText = helpText,
				
					Title = helpText,
				
					Value = Model.ViewModelDateTimeValue
				};
				// Runs only after the box exists, because ValidateWorkingHours takes the box
				// itself along with the model key "Model_ViewModelDateTimeValue". Its boolean
				// result is stored as a wrapped value.
				_dtmbPostedViewModelDateTimeValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPostedViewModelDateTimeValue, "Model_ViewModelDateTimeValue"));

				// The node identifier is attached only when the model value exists and is enabled.
				// A null or disabled value keeps whatever NodeId it already had.
				if (Model.ViewModelDateTimeValue != null && Model.ViewModelDateTimeValue.IsEnabled) {
					var nodeId = new MVCViewElementNodeIdentifier(Model.ViewModelDateTimeValue);
					nodeId.Name = "dtmbPostedViewModelDateTimeValue_txt";
					Model.ViewModelDateTimeValue.NodeId = nodeId;
				}

				// The box is registered in ViewData under its Id only when it is first created,
				// because this line is inside the null check.
				ViewData["dtmbPostedViewModelDateTimeValue"] = _dtmbPostedViewModelDateTimeValue;
			}
		}
		/// <summary>
		/// Creates the table row under the main form's table. The table field must already be set,
		/// or ParentElement is null.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelActionsValueRowElement() {
			if(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRow == null) {
				// The row is assigned to its field before the cell initializer runs, since the
				// cell copies this field into its ParentElement.
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) {
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelActionsValueRow",
					ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainForm
				};
				// The cell collection is replaced here, so the row holds only the cells added
				// below.
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelActionsValueRowFieldElement();

				// If the cell was created by an earlier call, its initializer returned without
				// changes and that existing instance is added here.
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdField);
			}
		}
		/// <summary>
		/// Creates the "Field" CSS cell of the row and fills it with the actions fieldset, using
		/// the same assign-then-recurse order as the row.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelActionsValueRowFieldElement() {
			if(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdField == null) {
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) {
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelActionsValueRow_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRow
				};
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelActionsValueRowFieldViewModelActionsFieldSetElement();

				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdField.ChildElements.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdFieldFdsViewModelActionsFieldSet);
			}
		}
		/// <summary>
		/// Creates the fieldset whose legend, title and help text all share one wrapper holding
		/// "ViewModel Actions". SentenceCode is the fieldset's code with ".ScreenElementHelpText"
		/// appended.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelActionsValueRowFieldViewModelActionsFieldSetElement() {
			if(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdFieldFdsViewModelActionsFieldSet == null) {
				var helpText = new StringValueWrapper("ViewModel Actions");
					_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdFieldFdsViewModelActionsFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("AlraBex.ActionsTests.ActionsTests.frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelActionsValueRow_tdField_fdsViewModelActionsFieldSet") {
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelActionsValueRow_tdField_fdsViewModelActionsFieldSet",
					ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdField,
					HelpText = helpText,
					Title = helpText,
				Legend = helpText, SentenceCode= "AlraBex.ActionsTests.ActionsTests.frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelActionsValueRow_tdField_fdsViewModelActionsFieldSet.ScreenElementHelpText"};
				// Children are added in a fixed order: the plain post button first, then the
				// bound-arguments button, which sets their order in the collection.
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdFieldFdsViewModelActionsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeViewModelPostActionButtonElement();

				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdFieldFdsViewModelActionsFieldSet.ChildElements.Add(_btnViewModelPostActionButton);
				InitializeViewModelPostActionBoundArgumentsButtonElement();

				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdFieldFdsViewModelActionsFieldSet.ChildElements.Add(_btnViewModelPostActionBoundArgumentsButton);
			}
		}
		/// <summary>
		/// Creates the button that sends the client view model to ViewModelAjaxPostAction and
		/// registers it in ViewData.
		/// </summary>
		public virtual void InitializeViewModelPostActionButtonElement() {
			if(_btnViewModelPostActionButton == null) {
				var helpText = new StringValueWrapper("ViewModelPostAction");
					_btnViewModelPostActionButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlraBex.ActionsTests.ActionsTests.btnViewModelPostActionButton") {
					Controller = this,
					Id = "btnViewModelPostActionButton",
					HelpText = helpText,
					Title = helpText,
					Text = helpText};
				// When the button text is a format wrapper, each format value becomes an entry
				// with an empty SentenceCode. A value wrapper with no value contributes an empty
				// string. The list is serialized into the data-sentencevalues attribute.
				if(_btnViewModelPostActionButton.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var sentenceFormat = _btnViewModelPostActionButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> valueWrapper in sentenceFormat.Values) {
						sentenceValues.Add(new { SentenceCode = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty }) ;
					}

					_btnViewModelPostActionButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				{
					// This holds the button's own OnClick collection. The new trigger is appended
					// to any triggers already there rather than replacing them.
					var persistedActions = _btnViewModelPostActionButton.OnClick;
					{
						// The click trigger calls
						// ActionsTests/ActionsTests/ViewModelAjaxPostAction by AJAX POST, with
						// BlockForm set.
						var newActionButton = new MVCViewElementCallActionTrigger() {AreaName = "ActionsTests", ControllerName = "ActionsTests", ActionName = "ViewModelAjaxPostAction", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post};
						// The action receives one argument, viewModelValue, whose value is the
						// JSON of the view model named and keyed "ActionsTestsViewModel".
						newActionButton.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {Name="viewModelValue", Value=new MVCViewGetViewModelJSONArgumentValue() { ViewModelName = new StringValueWrapper("ActionsTestsViewModel"), ViewModelKey = new StringValueWrapper("ActionsTestsViewModel") }}});
						persistedActions.Add(newActionButton);
						ViewData["btnViewModelPostActionButton"] = _btnViewModelPostActionButton;
						// Action configuration is looked up with the "Controller.Action" key
						// matching the trigger's ActionName. This happens after the button is in
						// ViewData and has its trigger.
						GetServiceActionConfiguration(new string[] {"ActionsTests.ViewModelAjaxPostAction"}, _btnViewModelPostActionButton);
					}
				}
			}
		}
		/// <summary>
		/// Same construction as the plain post button, with different text and target. The trigger
		/// posts the same viewModelValue argument to ViewModelPostActionBoundArguments.
		/// </summary>
		public virtual void InitializeViewModelPostActionBoundArgumentsButtonElement() {
			if(_btnViewModelPostActionBoundArgumentsButton == null) {
				var helpText = new StringValueWrapper("Binded ViewModelPostAction");
					_btnViewModelPostActionBoundArgumentsButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlraBex.ActionsTests.ActionsTests.btnViewModelPostActionBoundArgumentsButton") {
					Controller = this,
					Id = "btnViewModelPostActionBoundArgumentsButton",
					HelpText = helpText,
					Title = helpText,
					Text = helpText};
				if(_btnViewModelPostActionBoundArgumentsButton.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var sentenceFormat = _btnViewModelPostActionBoundArgumentsButton.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> valueWrapper in sentenceFormat.Values) {
						sentenceValues.Add(new { SentenceCode = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty }) ;
					}

					_btnViewModelPostActionBoundArgumentsButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				{
					var persistedActions = _btnViewModelPostActionBoundArgumentsButton.OnClick;
					{
						var newActionButton = new MVCViewElementCallActionTrigger() {AreaName = "ActionsTests", ControllerName = "ActionsTests", ActionName = "ViewModelPostActionBoundArguments", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post};
						newActionButton.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
								new MVCViewArgument() {Name="viewModelValue", Value=new MVCViewGetViewModelJSONArgumentValue() { ViewModelName = new StringValueWrapper("ActionsTestsViewModel"), ViewModelKey = new StringValueWrapper("ActionsTestsViewModel") }}});
						persistedActions.Add(newActionButton);
						ViewData["btnViewModelPostActionBoundArgumentsButton"] = _btnViewModelPostActionBoundArgumentsButton;
						// The configuration key must match the ActionName set on the trigger
						// above, "ViewModelPostActionBoundArguments".
						GetServiceActionConfiguration(new string[] {"ActionsTests.ViewModelPostActionBoundArguments"}, _btnViewModelPostActionBoundArgumentsButton);
					}
				}
			}
		}
		/// <summary>
		/// The order matters. Base elements are built first, then the main form tree, and
		/// OnAfterInitializeElements runs last so it sees every element created here.
		/// </summary>
		public override void InitializeElements() {
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		/// <summary>
		/// Reads the current perspective but returns null for every key and element. Overrides can
		/// return a perspective-specific value for the placeholder.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
		
			IValueWrapper<string> value = null;
			ActionsTestsPerspectiveEnum perspectiveEnumValue = Model.CurrentPerspective;
			return value;
		}
		/// <summary>
		/// Returns null for every key at this level. Overrides can supply perspective-specific help
		/// text using Model.CurrentPerspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
		
			IValueWrapper<string> helpText = null;
			ActionsTestsPerspectiveEnum perspectiveEnumValue = Model.CurrentPerspective;
			return helpText;
		}
		/// <summary>
		/// Returns null for every key at this level. Overrides can supply a perspective-specific
		/// tooltip.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
		
			IValueWrapper<string> title = null;
			ActionsTestsPerspectiveEnum perspectiveEnumValue = Model.CurrentPerspective;
			return title;
		}
	}
}

#pragma warning restore
#pragma warning restore 0214
#pragma warning restore CS1591
#pragma warning restore CS0214
