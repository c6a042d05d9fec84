/*
 * Builds and serves one MVC screen through an abstract controller base. Each Initialize method
 * builds one node of a view-element tree, and only when that node's field is still null. The tree
 * runs form, fieldset, table, then rows, cells, and the leaf controls: a label, two text boxes
 * over the same model node, a select and three buttons. Each leaf is also published into ViewData,
 * and client triggers are wired to the controller's actions. Every public action follows one
 * pipeline: prepare the model or arguments, check credits, run the before-meta-action, call a
 * virtual *Internal method, run the after-meta-action, then credit the action if it succeeded.
 * Model must exist before InitializeElements runs, because the text boxes and the select read
 * Model while they are built.
 */
namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Text;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;

	using AlraBex.Mvc.ActionsTests.Models;

	// Base class that contains all the generated code for the PostActionTestsController
	public abstract class PostActionTestsControllerGenerated : AlraBexControllerBase<PostActionTestsModel>
	{
		//Constants
		private const String AREA_NAME = "ActionsTests";
		/// <summary>
		/// CONTROLLER_NAME and VIEW_NAME back the ControllerName and ViewName overrides. The
		/// call-action triggers and most credit calls use the constants directly, while the
		/// postback triggers read the overridable AreaName and ControllerName properties instead.
		/// </summary>
		private const String CONTROLLER_NAME = "PostActionTests";
		private const String VIEW_NAME = "PostActionTests";

				
		// Fields
		 private PostActionTestsPerspectiveEnum? _currentPerspective;
		 
		 /// <summary>
		 /// These element fields double as a build cache. A null field means that node has not been
		 /// built yet, and each Initialize method checks only its own field, so calling one twice
		 /// never creates a second node.
		 /// </summary>
		 protected MVCViewForm _frmMainForm;
		 protected MVCViewFieldSet _frmMainFormFdsPostElementsFieldSet;
		 protected MVCViewTable _frmMainFormFdsPostElementsFieldSetTblMainForm;
		 protected MVCViewTableRow _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow;
		 protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel;
		 protected MVCViewLabel _lblStringValueLabel;
		 protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField;
		 /// <summary>
		 /// _txtStringValue and _txtPostedStringValue are both bound to Model.PostedStringValue.
		 /// The first is editable, and the second is a disabled copy of the same node.
		 /// </summary>
		 protected MVCViewTextBox _txtStringValue;
		 protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField;
		 protected MVCViewTextBox _txtPostedStringValue;
		 protected MVCViewTableRow _frmMainFormFdsPostElementsFieldSetTblMainFormTrRow;
		 protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrRowTdCell;
		 protected MVCViewSelect _selDummySelect;
		 protected MVCViewTableRow _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow;
		 protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField;
		 protected MVCViewFieldSet _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet;
		 protected MVCViewButton _btnPostBackAction2;
		 protected MVCViewButton _btnPostActionButton;
		 protected MVCViewButton _btnGetActionButton;
		 
		/// <summary>
		/// Backing fields for the action arguments. PostAction and GetAction store their parameters
		/// here first, before any model processing or credit check runs.
		/// </summary>
		private String _postActionValue1; 
		private String _postActionValue2; 
		private String _getActionValue1; 
		private String _getActionValue2; 
		 
		// Properties
		public override String ReleaseName
		{
			get { return "AlraBex"; }
		}

		public override String AreaName
		{
			get { return AREA_NAME; }
		}
		
		public override String ControllerName
		{
			get { return CONTROLLER_NAME; }
		}
		
		public override String ViewName
		{
			get { return VIEW_NAME; }
		}
		
		public override String ScreenCode
		{
			// The screen code is the prefix for every credited action code, and it is also the key
			// passed to GetScreenLabelSentenceValue when the page name is set.
			get { return "AlraBex.ActionsTests.PostActionTests"; }
		}
		
		//Arguments
		public String PostActionValue1 { 
			get { return _postActionValue1; } 
			set { _postActionValue1 = value; } 
		}
				
		public String PostActionValue2 { 
			get { return _postActionValue2; } 
			set { _postActionValue2 = value; } 
		}
				
		public String GetActionValue1 { 
			get { return _getActionValue1; } 
			set { _getActionValue1 = value; } 
		}
				
		public String GetActionValue2 { 
			get { return _getActionValue2; } 
			set { _getActionValue2 = value; } 
		}
				
		
		// Methods
		private List<string> availableScreenCodes;
		
		/// <summary>
		/// Creates the list on first call and returns the same instance on every later call.
		/// Nothing in this class adds entries, so the list stays empty unless a caller fills it.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes() 
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}

			return availableScreenCodes;
		}
		
		// Main Form creation
		public virtual void InitializeMainFormElement()
		{
			// Root of the build chain. Calling it again once the form exists does nothing, which
			// is why InitializeElements can run several times in one request.
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm() { Controller = this , Id = "frmMainForm"};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// _frmMainForm is assigned before this call because the fieldset reads it as its
				// ParentElement. Reversing the order would leave the fieldset's parent null.
				InitializeMainFormPostElementsFieldSetElement();
				_frmMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSet);
				// The ViewData key matches the element Id, which lets the view look the form up by
				// the same name.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		public virtual void InitializeMainFormPostElementsFieldSetElement()
		{
			if (_frmMainFormFdsPostElementsFieldSet == null)
            {
				// One wrapper instance is shared as HelpText, Title and Legend, so all three show
				// the same text.
				StringValueWrapper fieldSetHelpText = new StringValueWrapper("Post Elements Area");
            
            	_frmMainFormFdsPostElementsFieldSet = new MVCViewFieldSet("AlraBex.ActionsTests.PostActionTests.frmMainForm_fdsPostElementsFieldSet") { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet", ParentElement = _frmMainForm, HelpText = fieldSetHelpText, Title = fieldSetHelpText, Legend = fieldSetHelpText};
				_frmMainFormFdsPostElementsFieldSet.SentenceCode = "AlraBex.ActionsTests.PostActionTests.frmMainForm_fdsPostElementsFieldSet.ScreenElementHelpText";
				_frmMainFormFdsPostElementsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The child table must be built before it is added. Otherwise a null field would
				// be added to ChildElements.
				InitializeMainFormPostElementsFieldSetMainFormElement();
				_frmMainFormFdsPostElementsFieldSet.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainForm);
				
            }
		}

		public virtual void InitializeMainFormPostElementsFieldSetMainFormElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainForm == null)
			{
				_frmMainFormFdsPostElementsFieldSetTblMainForm = new MVCViewTable() { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm", ParentElement = _frmMainFormFdsPostElementsFieldSet};
				_frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Rows render in the order they are added: the string value row, then the select
				// row, then the actions row.
				InitializeMainFormPostElementsFieldSetMainFormStringValueRowElement();
				_frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow);
				InitializeMainFormPostElementsFieldSetMainFormRowElement();
				_frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrRow);
				InitializeMainFormPostElementsFieldSetMainFormActionsValueRowElement();
				_frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow);
				
			}
		}

		public virtual void InitializeMainFormPostElementsFieldSetMainFormStringValueRowElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow == null)
			{
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow = new MVCViewTableRow() { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trStringValueRow", ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainForm};
				
				// Rows keep their children in a Cells collection instead of ChildElements, so
				// cells are added to Cells.
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Cells = new MVCViewTableCellCollection();

				InitializeMainFormPostElementsFieldSetMainFormStringValueRowLabelElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel);
				InitializeMainFormPostElementsFieldSetMainFormStringValueRowFieldElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField);
				InitializeMainFormPostElementsFieldSetMainFormStringValueRowPostedFieldElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField);
				
			}
		}

		public virtual void InitializeMainFormPostElementsFieldSetMainFormStringValueRowLabelElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel == null)
			{
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel = new MVCViewTableCell() { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trStringValueRow_tdLabel", CssClass = "Label", ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow};
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeStringValueLabelElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel.ChildElements.Add(_lblStringValueLabel);
				
			}
		}
		
		public virtual void InitializeStringValueLabelElement()
		{	
			if (_lblStringValueLabel == null)
			{
				StringValueWrapper stringValueLabelSentenceFormat = new StringValueWrapper("String Value");
				
				_lblStringValueLabel = new MVCViewLabel("AlraBex.ActionsTests.PostActionTests.lblStringValueLabel") { Controller = this , Id = "lblStringValueLabel", HelpText = stringValueLabelSentenceFormat, Title = stringValueLabelSentenceFormat, Text = stringValueLabelSentenceFormat};
				// The branch runs only when Text is a StringFormatValueWrapper. It then serializes
				// one {key, value} pair per format value into data-sentencevalues, with an empty
				// key each time and an empty string for values that have none. For example, values
				// "a" and an unset value give [{key:"",value:"a"},{key:"",value:""}].
				if(_lblStringValueLabel.Text is StringFormatValueWrapper)
				{
					List<object> dependecyList = new List<object>();
					StringFormatValueWrapper valuesWrapper = _lblStringValueLabel.Text as StringFormatValueWrapper;

					foreach(var value in valuesWrapper.Values)
					{
						dependecyList.Add(
							new 
							{ 
								key = String.Empty,
								value = value.HasValue? value.Value : String.Empty
							});
					}
					
					_lblStringValueLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dependecyList);
				}
				ViewData["lblStringValueLabel"] = _lblStringValueLabel;
			}
		}
		
		
		public virtual void InitializeMainFormPostElementsFieldSetMainFormStringValueRowFieldElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField == null)
			{
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField = new MVCViewTableCell() { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trStringValueRow_tdField", CssClass = "Field", ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow};
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeStringValueElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField.ChildElements.Add(_txtStringValue);
				
			}
		}
		public virtual void InitializeStringValueElement()
		{
			if (_txtStringValue == null)
			{
				StringValueWrapper stringValueSentenceFormat = new StringValueWrapper("");
				
				// ValueNode is a lambda, so the binding reads Model.PostedStringValue when it is
				// evaluated. Value, by contrast, takes the node present at build time.
				// AllowHtmlContent is set here only, not on the posted copy.
				_txtStringValue = new MVCViewTextBox("AlraBex.ActionsTests.PostActionTests.txtStringValue") { Controller = this , Id = "txtStringValue", Name = "txtStringValue", ValueNode = () => Model.PostedStringValue, HelpText = stringValueSentenceFormat, Title = stringValueSentenceFormat, Value = Model.PostedStringValue, AllowHtmlContent = true};

				// When the node exists and is enabled, it gets a NodeId named after this text box.
				// InitializePostedStringValueElement later does the same for the same node, and in
				// the normal build order that call runs last, so its NodeId is the one left on the
				// node.
				if(!Object.ReferenceEquals(Model.PostedStringValue, null) && Model.PostedStringValue.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.PostedStringValue);
					nodeId.Name = "txtStringValue";
					Model.PostedStringValue.NodeId = nodeId;
				}

				ViewData["txtStringValue"] = _txtStringValue;
			}
		}
		
		public virtual void InitializeMainFormPostElementsFieldSetMainFormStringValueRowPostedFieldElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField == null)
			{
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField = new MVCViewTableCell() { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trStringValueRow_tdPostedField", CssClass = "Field", ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow};
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializePostedStringValueElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField.ChildElements.Add(_txtPostedStringValue);
				
			}
		}
		public virtual void InitializePostedStringValueElement()
		{
			if (_txtPostedStringValue == null)
			{
				StringValueWrapper postedStringValueSentenceFormat = new StringValueWrapper("");
				
				// Same node as _txtStringValue, but the element is built with IsEnabled = false,
				// so it shows the value without letting the user edit it.
				_txtPostedStringValue = new MVCViewTextBox("AlraBex.ActionsTests.PostActionTests.txtPostedStringValue") { Controller = this , Id = "txtPostedStringValue", Name = "txtPostedStringValue", ValueNode = () => Model.PostedStringValue, IsEnabled = false, HelpText = postedStringValueSentenceFormat, Title = postedStringValueSentenceFormat, Value = Model.PostedStringValue};

				if(!Object.ReferenceEquals(Model.PostedStringValue, null) && Model.PostedStringValue.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.PostedStringValue);
					nodeId.Name = "txtPostedStringValue";
					Model.PostedStringValue.NodeId = nodeId;
				}

				ViewData["txtPostedStringValue"] = _txtPostedStringValue;
			}
		}
		
		public virtual void InitializeMainFormPostElementsFieldSetMainFormRowElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrRow == null)
			{
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrRow = new MVCViewTableRow() { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trRow", ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainForm};
				
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrRow.Cells = new MVCViewTableCellCollection();

				InitializeMainFormPostElementsFieldSetMainFormRowCellElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrRowTdCell);
				
			}
		}

		public virtual void InitializeMainFormPostElementsFieldSetMainFormRowCellElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrRowTdCell == null)
			{
				// This cell gets no CssClass, unlike the label and field cells, which are given
				// "Label" and "Field".
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrRowTdCell = new MVCViewTableCell() { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trRow_tdCell", ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrRow};
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrRowTdCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeDummySelectElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrRowTdCell.ChildElements.Add(_selDummySelect);
				
			}
		}
		public virtual void InitializeDummySelectElement()
		{
			if (_selDummySelect == null)
			{
				StringValueWrapper dummySelectSentenceFormat = new StringValueWrapper("");

				// Options come from Model.DummySelectList. Each StringValueNode supplies both the
				// displayed Text and the submitted Value of its option, so the two always match.
				_selDummySelect = new MVCViewSelect("AlraBex.ActionsTests.PostActionTests.selDummySelect") { Controller = this , Id = "selDummySelect", Name = "selDummySelect", HelpText = dummySelectSentenceFormat, Title = dummySelectSentenceFormat, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Below, ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(Model.DummySelectList, new MVCViewOptionCreator<StringValueNode>((itemDummySelect) => {
					return new MVCViewOption() { Text = itemDummySelect, Value = itemDummySelect };
				}))};


				// Changing the selection posts the whole form through Ajax to DummyPostForm
				// (BypassFormSubmit is false) and blocks the form while the request runs.
				_selDummySelect.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "DummyPostForm", UseAjax = true, BlockForm = true });
				ViewData["selDummySelect"] = _selDummySelect;

				//Populating AjaxActions for select object
				GetServiceActionConfiguration(new string[]{
					"PostActionTests.DummyPostForm"
				}, _selDummySelect);
			}
		}

		public virtual void InitializeMainFormPostElementsFieldSetMainFormActionsValueRowElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow == null)
			{
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow = new MVCViewTableRow() { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow", ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainForm};
				
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow.Cells = new MVCViewTableCellCollection();

				InitializeMainFormPostElementsFieldSetMainFormActionsValueRowFieldElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField);
				
			}
		}

		public virtual void InitializeMainFormPostElementsFieldSetMainFormActionsValueRowFieldElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField == null)
			{
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField = new MVCViewTableCell() { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField", CssClass = "Field", ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow};
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormPostElementsFieldSetMainFormActionsValueRowFieldActionsFieldSetElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet);
				
			}
		}

		public virtual void InitializeMainFormPostElementsFieldSetMainFormActionsValueRowFieldActionsFieldSetElement()
		{
			if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet == null)
			{
				StringValueWrapper fieldSetHelpText = new StringValueWrapper("Actions");
            
            	_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet = new MVCViewFieldSet("AlraBex.ActionsTests.PostActionTests.frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSet") { Controller = this , Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSet", ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField, HelpText = fieldSetHelpText, Title = fieldSetHelpText, Legend = fieldSetHelpText};
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet.SentenceCode = "AlraBex.ActionsTests.PostActionTests.frmMainForm_fdsPostElementsFieldSet_tblMainForm_trActionsValueRow_tdField_fdsActionsFieldSet.ScreenElementHelpText";
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Buttons appear in this order: PostBack Action 2, Post Action, then Get Action.
				InitializePostBackAction2Element();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet.ChildElements.Add(_btnPostBackAction2);
				InitializePostActionButtonElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet.ChildElements.Add(_btnPostActionButton);
				InitializeGetActionButtonElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet.ChildElements.Add(_btnGetActionButton);
				
            }
		}
		public virtual void InitializePostBackAction2Element()
		{
			if (_btnPostBackAction2 == null)
			{
				StringValueWrapper postBackAction2SentenceFormat = new StringValueWrapper("PostBack Action 2");
				
				_btnPostBackAction2 = new MVCViewButton("AlraBex.ActionsTests.PostActionTests.btnPostBackAction2") { Controller = this , Id = "btnPostBackAction2", HelpText = postBackAction2SentenceFormat, Title = postBackAction2SentenceFormat, Text = postBackAction2SentenceFormat};
				if(_btnPostBackAction2.Text is StringFormatValueWrapper)
				{
					List<object> dependecyList = new List<object>();
					StringFormatValueWrapper valuesWrapper = _btnPostBackAction2.Text as StringFormatValueWrapper;

					foreach(var value in valuesWrapper.Values)
					{
						dependecyList.Add(
							new 
							{ 
								key = String.Empty,
								value = value.HasValue? value.Value : String.Empty
							});
					}
					
					_btnPostBackAction2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dependecyList);
				}

				// A postback trigger, like the select's. It submits the form by Ajax to
				// DummyPostForm2, which runs UpdateValueNodes on the posted fields.
				_btnPostBackAction2.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "DummyPostForm2", UseAjax = true, BlockForm = true });

				ViewData["btnPostBackAction2"] = _btnPostBackAction2;

				//Populating AjaxActions for view object
				GetServiceActionConfiguration(new string[]{
					"PostActionTests.DummyPostForm2"
				}, _btnPostBackAction2);
			}
		}
		public virtual void InitializePostActionButtonElement()
		{
			if (_btnPostActionButton == null)
			{
				StringValueWrapper postActionButtonSentenceFormat = new StringValueWrapper("Post Action");
				
				_btnPostActionButton = new MVCViewButton("AlraBex.ActionsTests.PostActionTests.btnPostActionButton") { Controller = this , Id = "btnPostActionButton", HelpText = postActionButtonSentenceFormat, Title = postActionButtonSentenceFormat, Text = postActionButtonSentenceFormat};
				if(_btnPostActionButton.Text is StringFormatValueWrapper)
				{
					List<object> dependecyList = new List<object>();
					StringFormatValueWrapper valuesWrapper = _btnPostActionButton.Text as StringFormatValueWrapper;

					foreach(var value in valuesWrapper.Values)
					{
						dependecyList.Add(
							new 
							{ 
								key = String.Empty,
								value = value.HasValue? value.Value : String.Empty
							});
					}
					
					_btnPostActionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dependecyList);
				}

				// A call-action trigger rather than a form postback. It POSTs only two named
				// arguments to PostAction, and their names match that action's parameters. value1
				// is read from _txtStringValue through a lambda when the trigger fires, and value2
				// is always "Dummy Value 2".
				_btnPostActionButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "PostAction", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument(){ Name = "value1", Value = new MVCViewFormElementArgumentValue { Element = () => _txtStringValue }}, 
						new MVCViewArgument(){ Name = "value2", Value = new StringValueWrapper("Dummy Value 2")}
					})});
				ViewData["btnPostActionButton"] = _btnPostActionButton;

				//Populating AjaxActions for view object
				GetServiceActionConfiguration(new string[]{
					"PostActionTests.PostAction"
				}, _btnPostActionButton);
			}
		}
		public virtual void InitializeGetActionButtonElement()
		{
			if (_btnGetActionButton == null)
			{
				StringValueWrapper getActionButtonSentenceFormat = new StringValueWrapper("Get Action");
				
				_btnGetActionButton = new MVCViewButton("AlraBex.ActionsTests.PostActionTests.btnGetActionButton") { Controller = this , Id = "btnGetActionButton", HelpText = getActionButtonSentenceFormat, Title = getActionButtonSentenceFormat, Text = getActionButtonSentenceFormat};
				if(_btnGetActionButton.Text is StringFormatValueWrapper)
				{
					List<object> dependecyList = new List<object>();
					StringFormatValueWrapper valuesWrapper = _btnGetActionButton.Text as StringFormatValueWrapper;

					foreach(var value in valuesWrapper.Values)
					{
						dependecyList.Add(
							new 
							{ 
								key = String.Empty,
								value = value.HasValue? value.Value : String.Empty
							});
					}
					
					_btnGetActionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dependecyList);
				}

				// The GET counterpart of the Post Action button. It targets GetAction and sets
				// AddEncodeUri on the text box argument, which the POST trigger does not set.
				_btnGetActionButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "GetAction", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { 
						new MVCViewArgument(){ Name = "value1", Value = new MVCViewFormElementArgumentValue { Element = () => _txtStringValue, AddEncodeUri = true }}, 
						new MVCViewArgument(){ Name = "value2", Value = new StringValueWrapper("Dummy Value 2")}
					})});
				ViewData["btnGetActionButton"] = _btnGetActionButton;

				//Populating AjaxActions for view object
				GetServiceActionConfiguration(new string[]{
					"PostActionTests.GetAction"
				}, _btnGetActionButton);
			}
		}
		
		//Elements Initialization
		public override void InitializeElements()
		{
			// The base initialization runs first, then the element tree is built, and finally the
			// OnAfterInitializeElements hook runs once all elements exist.
			base.InitializeElements();
			
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		
		// Initialize Perspective
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
		{
			// For every perspective, including Default, this returns null. An override must supply
			// a value for a placeholder key to take effect; the HelpText and ToolTip variants
			// below behave the same way.
			IValueWrapper<String> perspectiveValue = null; 
			
			switch(Model.CurrentPerspective)
			{
				
				case PostActionTestsPerspectiveEnum.Default:
				{
					break;
				}
				
				default:
				{
					break;
				}
			}
			
			return perspectiveValue;
		}

		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
		{
			IValueWrapper<String> helpTextValue = null; 
			
			switch(Model.CurrentPerspective)
			{
				
				case PostActionTestsPerspectiveEnum.Default:
				{
					break;
				}
				
				default:
				{
					break;
				}
			}
			
			return helpTextValue;
		}
		
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{
			IValueWrapper<String> tooltipValue = null; 
			
			switch(Model.CurrentPerspective)
			{
				
				case PostActionTestsPerspectiveEnum.Default:
				{
					break;
				}
				default:
				{
					break;
				}
			}
			
			return tooltipValue;
		}
		
		protected virtual void CleanElements()
		{
			// Clears every cached node, so the next InitializeElements rebuilds the whole tree
			// because each guard sees null again. ViewData entries set earlier are not removed
			// here.
			_frmMainForm = null;
			_frmMainFormFdsPostElementsFieldSet = null;
			_frmMainFormFdsPostElementsFieldSetTblMainForm = null;
			_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow = null;
			_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel = null;
			_lblStringValueLabel = null;
			_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField = null;
			_txtStringValue = null;
			_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField = null;
			_txtPostedStringValue = null;
			_frmMainFormFdsPostElementsFieldSetTblMainFormTrRow = null;
			_frmMainFormFdsPostElementsFieldSetTblMainFormTrRowTdCell = null;
			_selDummySelect = null;
			_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow = null;
			_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField = null;
			_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet = null;
			_btnPostBackAction2 = null;
			_btnPostActionButton = null;
			_btnGetActionButton = null;
		
		}

		//Change default values 
		protected override void SetModelDefaultValues()
		{
			
		}
			
		// Change ValueNode Attributes
		protected override void InitializeModelAttributes()
		{
			
		}
			
		/// <summary>
		/// The screen's postback handler, which the select's change trigger calls by Ajax.
		/// </summary>
		public ActionResult DummyPostForm(FormCollection frmData)
		{
			// When model storage is off and no model exists yet, a fresh model is created, so
			// UpdateValueNodes has something to write into.
			if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			
			// Posted form values are applied before the credit check. Even a request that is
			// refused re-renders with the values the user submitted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
			// Ajax requests that fail the credit or before-action check keep this EmptyResult, so
			// only the added message reaches the client. Non-Ajax requests get the full view
			// instead.
			ActionResult actionResult = new EmptyResult();
			
			if(HasCreditsToPerformAction("PostActionTests.DummyPostForm"))
			{
				if(ExecuteBeforeActionMetaAction("DummyPostForm"))
				{
				
					actionResult = DummyPostFormInternal(frmData);
					ExecuteAfterActionMetaAction("DummyPostForm");

					// Credit is recorded only after the action and its after-meta-action ran and
					// IsActionSuccesful reports success. A refused action is never credited.
					if(IsActionSuccesful())
					{
						// The credited code is the screen code followed by the controller and
						// action, e.g. "AlraBex.ActionsTests.PostActionTests" plus
						// ".PostActionTests.DummyPostForm".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PostActionTests.DummyPostForm", CONTROLLER_NAME, "AlraBex");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DummyPostForm");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else 
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		/// <summary>
		/// By default this rebuilds the elements and returns the whole view. Overrides can return a
		/// narrower result for the Ajax caller.
		/// </summary>
		protected virtual ActionResult DummyPostFormInternal(FormCollection frmData) 
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Same pipeline as DummyPostForm, with credit code "PostActionTests.DummyPostForm2",
		/// matching the code the PostBack Action 2 button registers.
		/// </summary>
		public ActionResult DummyPostForm2(FormCollection frmData)
		{
			if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult actionResult = new EmptyResult();
			
			if(HasCreditsToPerformAction("PostActionTests.DummyPostForm2"))
			{
				if(ExecuteBeforeActionMetaAction("DummyPostForm2"))
				{
				
					actionResult = DummyPostForm2Internal(frmData);
					ExecuteAfterActionMetaAction("DummyPostForm2");

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PostActionTests.DummyPostForm2", CONTROLLER_NAME, "AlraBex");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DummyPostForm2");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else 
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		protected virtual ActionResult DummyPostForm2Internal(FormCollection frmData) 
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		
		#region Main Form Methods
		
		//Criar Formulario collection
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		
		}
		#endregion


		//Getting the Model by Instantiating it
		protected override PostActionTestsModel CreateModel()
        {
			// The nullable perspective is passed through as is, whereas Index turns a missing
			// perspective into the enum value 0.
			return new PostActionTestsModel(initAction: PostActionTestsInitActionEnum.Index, initPerspective: _currentPerspective);
        }
	
		// Methods
		
		// Index
		[AcceptVerbs(HttpVerbs.Get)] public ActionResult Index()
		{
			
			// With model storage on, Index always builds a new model, replacing any stored one. It
			// then runs InitializeModelAttributes before SetModelDefaultValues; both are empty
			// hooks in this class.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// For example, if _currentPerspective is null, the model is created with
				// (PostActionTestsPerspectiveEnum)0.
				Model = new PostActionTestsModel(initAction: PostActionTestsInitActionEnum.Index, initPerspective: _currentPerspective.HasValue? (PostActionTestsPerspectiveEnum) _currentPerspective.Value : (PostActionTestsPerspectiveEnum) 0);
				AfterModelInstanciation();
			
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			
			ActionResult actionResult = new EmptyResult();

			if(HasCreditsToPerformAction("PostActionTests.Index"))
			{
				if(ExecuteBeforeActionMetaAction("Index"))
				{
					actionResult = IndexInternal();

					ExecuteAfterActionMetaAction("Index");

					if(IsActionSuccesful())
					{
						// Unlike the other actions, Index credits with the overridable
						// ControllerName and AreaName instead of the constant and literal.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PostActionTests.Index", ControllerName, AreaName);
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else 
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult IndexInternal()
		{
			InitModel();		
			// If initialization started a redirect, an empty result is returned so that no view is
			// rendered over it.
			if(IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			
			// AvoidInitializingElements lets a subclass render the view without building the
			// element tree or the view actions.
			if(!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
				
			return View(ViewName, Model);
		}

		protected virtual string GetIndexHyperLink()
		{
			StringBuilder hyperLinkBuilder = new StringBuilder();
			// For example, when CurrentPerspective is Default, AppendFormat writes the enum name,
			// giving "ActionsTests/PostActionTests/Index?Perspective=Default".
			hyperLinkBuilder.Append("ActionsTests/PostActionTests/Index");
			hyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return hyperLinkBuilder.ToString();
		}

		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if(Model != null)
			{
				// Only the Index init action maps to a link. A null model or any other init action
				// yields null.
				switch(Model.InitAction)
				{
					
					case PostActionTestsInitActionEnum.Index: 
					{
						hyperLink = GetIndexHyperLink();
						break;
					}
				}
			}
			
			return hyperLink;
		}
		
		protected override string GetPageId()
		{
			string pageId = null; 
			if(Model != null)
			{
				// A null model and the Default perspective both get the same fixed page id. Any
				// other perspective leaves pageId null.
				switch(Model.CurrentPerspective)
				{
					case PostActionTestsPerspectiveEnum.Default: 
					{
						pageId = "20000354";
						break;
					}
					default:
						break;
				}
			}
			else 
			{
				pageId = "20000354";
			}
			
			return pageId;
		}
		
		protected override string GetPackageId()
		{
			string packageId = null; 
			// Unlike GetPageId, a null model yields null here, and only the Default perspective
			// gets a package id.
			if(Model != null)
			{
				switch(Model.CurrentPerspective)
				{
					case PostActionTestsPerspectiveEnum.Default: 
					{
						packageId = "actions.tests.20000354";
						break;
					}
					default:
						break;
				}
			}
			
			return packageId;
		}
	
		// PostAction
		[AcceptVerbs(HttpVerbs.Post)] public ActionResult PostAction(String value1, String value2)
		{
			// The arguments are stored before anything else, so ProcessPostActionBoundArguments
			// and the Internal method can read them through the fields or properties.
			_postActionValue1 = value1;
			_postActionValue2 = value2;
			
			// Bound-argument processing and the context URL update happen only when model storage
			// is enabled. Otherwise the arguments are just stored.
			if(ModelStorageEnabled)
			{
				ProcessPostActionBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult actionResult = new EmptyResult();

			if(HasCreditsToPerformAction("PostActionTests.PostAction"))
			{
				if(ExecuteBeforeActionMetaAction("PostAction"))
				{
					actionResult = PostActionInternal();

					ExecuteAfterActionMetaAction("PostAction");

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PostActionTests.PostAction", CONTROLLER_NAME, "AlraBex");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PostAction");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else 
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		
		/// <summary>
		/// Both buttons' actions rebuild the elements and the view actions, then return the full
		/// view.
		/// </summary>
		protected virtual ActionResult PostActionInternal()
		{
			InitializeElements();
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessPostActionBoundArguments()
		{
			
		}
		
	
		// GetAction
		[AcceptVerbs(HttpVerbs.Get)] public ActionResult GetAction(String value1, String value2)
		{
			// GetAction mirrors PostAction but answers GET requests, and its arguments come from
			// the query string built by the Get Action trigger.
			_getActionValue1 = value1;
			_getActionValue2 = value2;
			
			if(ModelStorageEnabled)
			{
				ProcessGetActionBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult actionResult = new EmptyResult();

			if(HasCreditsToPerformAction("PostActionTests.GetAction"))
			{
				if(ExecuteBeforeActionMetaAction("GetAction"))
				{
					actionResult = GetActionInternal();

					ExecuteAfterActionMetaAction("GetAction");

					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PostActionTests.GetAction", CONTROLLER_NAME, "AlraBex");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("GetAction");
					
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else 
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
		}
		
		protected virtual ActionResult GetActionInternal()
		{
			InitializeElements();
			InitializeViewActions();
			
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessGetActionBoundArguments()
		{
			
		}
		
	
		#region MasterForm Setup
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made. The model is left
			// exactly as it is, including CurrentPageName.
			if(!AvoidCallingInitTransaction)
			{
				global::AlraBex.Services.Contracts.ActionsTests.InitPostActionTestsModelResponseMessage resp = null;
						
				// The using block disposes the service client right after the call. The response
				// is kept in resp and filled into the model outside the block.
				using (AlraBex.Services.Contracts.ActionsTests.ActionsTestsServiceClient proxy = new AlraBex.Services.Contracts.ActionsTests.ActionsTestsServiceClient())
				{
					AlraBex.Services.Contracts.ActionsTests.InitPostActionTestsModelRequestMessage req = new AlraBex.Services.Contracts.ActionsTests.InitPostActionTestsModelRequestMessage(this.CurrentUserContext);
			
					// The request carries the current user context and can be extended through the
					// FillInitModelRequestMessage hook before it is sent.
					FillInitModelRequestMessage(req);
					resp = proxy.InitPostActionTestsModel(req);
				}

				FillModel(resp);
				// CurrentPageName is set after FillModel. The sentence lookup takes the screen
				// code and the literal "Load Tests".
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Load Tests")); 
			}
		}
			
		
		protected virtual void FillModel(global::AlraBex.Services.Contracts.ActionsTests.InitPostActionTestsModelResponseMessage resp)
		{
			// A null response field leaves the model node untouched. A non-null one sets Value and
			// copies it into OriginalValue, so the two match after loading.
			if(resp.PostedStringValue != null)
			{
				Model.PostedStringValue.Value = resp.PostedStringValue;
				Model.PostedStringValue.OriginalValue = Model.PostedStringValue.Value;
			}
			
			if(resp.PostedStringValue2 != null)
			{
				Model.PostedStringValue2.Value = resp.PostedStringValue2;
				Model.PostedStringValue2.OriginalValue = Model.PostedStringValue2.Value;
			}
			
			// The list is replaced only when the response has at least one item; a null or empty
			// list keeps the current one. OriginalValue is given the same NodeBase instance as
			// Value, so the children added below appear through both.
			if(resp.DummySelectList != null && resp.DummySelectList.Count > 0)
			{
				Model.DummySelectList.Value = new NodeBase<StringValueNode>();
				Model.DummySelectList.OriginalValue = Model.DummySelectList.Value;
			
				foreach (var item in resp.DummySelectList.Items)
				{
					Model.DummySelectList.Value.AddChildNode(new StringValueNode(item));
				}
			}
			
			// This hook runs once every response field has been copied into the model.
			OnAfterFillModel();
		}
			
		/// <summary>
		/// Empty hook. Override it to add data to the init request before InitPostActionTestsModel
		/// is called.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(global::AlraBex.Services.Contracts.ActionsTests.InitPostActionTestsModelRequestMessage req)
		{
			
		}
		#endregion
	}
}
