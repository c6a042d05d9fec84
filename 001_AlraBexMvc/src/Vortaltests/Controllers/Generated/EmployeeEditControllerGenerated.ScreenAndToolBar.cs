/*
 * Builds the lower part of the employee edit screen's view-element tree. It creates a content row
 * whose cell holds a step placeholder, and a third row whose cell holds a toolbar with navigation
 * and save buttons. Each Initialize method creates its element only while the backing field is
 * null, sets Controller, Id and ParentElement, then calls each child's initializer and adds that
 * child to its own collection. ParentElement is read from the parent's field at creation time, so
 * parents must be built before children, which the top-down call chain does for the elements built
 * here. The toolbar placeholder reads selection state from _tbToolBar, so that field must be set
 * before the toolbar is initialized.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Mvc.Vortaltests.Controllers;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	public abstract partial class EmployeeEditControllerGenerated: AlraBexControllerBase<EmployeeEditModel>
	{
		/// <summary>
		/// Used only by the previous-step trigger; the update and next-step triggers read the
		/// overridable AreaName property instead, so a subclass overriding AreaName changes those
		/// two but not this one.
		/// </summary>
		private const string AREA_NAME = "Vortaltests";
		
		//Main Block form start
		protected MVCViewTable _frmMainFormTblMainTable;
		/// <summary>
		/// Not created in this code; InitializeToolBarPlaceHolderElement reads its DefaultSelected
		/// and Selected, so it has to be assigned first or that read throws a
		/// NullReferenceException.
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
		/// <summary>
		/// Each element field stays null until its Initialize method runs; the null check there
		/// makes repeated calls reuse the same instance instead of building a new one.
		/// </summary>
		protected MVCViewTable _frmMainFormTblMainTableTrRow2TdCell1TblContent;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1;
		protected MVCViewStepsPlaceHolder _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
		protected MVCViewButton _tbToolBarPlaceHolderBtnPreviousStep;
		protected MVCViewButton _tbToolBarPlaceHolderBtnUpdate;
		protected MVCViewButton _tbToolBarPlaceHolderBtnNextStep;
		protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
		protected MVCViewLink _tbToolBarPlaceHolderLnkBack;
		
		/// <summary>
		/// Linked to the step placeholder only if it is already non-null when the placeholder is
		/// created.
		/// </summary>
		protected MVCViewStepManager _stpmStepManager;
		//Main Block form end

		public override string ReleaseName
		{
			// Matches the ReleaseName literal set on the toolbar placeholder below; change both
			// together.
			get { return "AlraBex";}
		}

		
		public override string AreaName
		{
			get { return "Vortaltests";}
		}

		public override string ControllerName
		{
		// Used by the update and next-step postback triggers, and equal to the literal controller
		// name in the previous-step trigger and in every service action key, so a rename must
		// touch all of them.
		get { return "EmployeeEdit"; }
		}

		#region trigger properties
		#endregion

		#region trigger methods
		#endregion

		#region Initialize Methods

		

		//Main Block form start start
		/// <summary>
		///     <para>Initialize _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain</para>
		///     <para>Parent: frmMainForm_tblMainTable_trRow2_tdCell1_tblContent</para>
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
		{
			// The row and its subtree are built only once; a second call leaves the existing row
			// alone, so its cell is never added twice.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null)
			{
				// ParentElement takes whatever the content table field holds right now; if that
				// table has not been built yet, the row keeps a null parent.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new MVCViewTableRow()
				{ 
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain",
						ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
						Cells = new MVCViewTableCellCollection(),
				};
				// The cell initializer does nothing if the cell already exists, and that same
				// instance is then added here.
				InitializeMainFormMainTableRow2Cell1ContentMainCell1Element();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1)		;
			}
		}

		/// <summary>
		///     <para>Initialize _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1</para>
		///     <para>Parent: frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain</para>
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1Element()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = new MVCViewTableCell()
				{ 
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1",
						ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain,
						ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				// The step placeholder is the only child of this cell.
				InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace)		;
			}
		}

		/// <summary>
		///     <para>Initialize _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace</para>
		///     <para>Parent: frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1</para>
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement()
		{
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = new MVCViewStepsPlaceHolder()
				{ 
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_stphStepPlace",
						ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1,
				};
				// The placeholder refers to its step manager by this Id string, which is set
				// whether or not the manager object exists yet.
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.AssociatedStepManagerId = "StepManager";
				// If the step manager is still null here, PostElement is never set by this method,
				// and calling it again later will not set it either, because the placeholder field
				// is then no longer null.
				if (_stpmStepManager != null)
				{
					_stpmStepManager.PostElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
				}
			}
		}
		//Main Block form start end

		//Main Block form start start
		/// <summary>
		///     <para>Initialize _frmMainFormTblMainTableTrRow3</para>
		///     <para>Parent: frmMainForm_tblMainTable</para>
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				_frmMainFormTblMainTableTrRow3 = new MVCViewTableRow()
				{ 
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow3",
						ParentElement = _frmMainFormTblMainTable,
						Cells = new MVCViewTableCellCollection(),
				};
				// Row 3 has a single cell, and that cell holds only the toolbar placeholder.
				InitializeMainFormMainTableRow3Cell1Element();
				_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1)		;
			}
		}

		/// <summary>
		///     <para>Initialize _frmMainFormTblMainTableTrRow3TdCell1</para>
		///     <para>Parent: frmMainForm_tblMainTable_trRow3</para>
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell()
				{ 
						Controller = this,
						Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
						ParentElement = _frmMainFormTblMainTableTrRow3,
						ChildElements = new MVCViewElementCollection<MVCViewElement>(),
				};
				InitializeToolBarPlaceHolderElement();
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder)		;
			}
		}

		/// <summary>
		///     <para>Initialize _tbToolBarPlaceHolder</para>
		///     <para>Parent: frmMainForm_tblMainTable_trRow3_tdCell1</para>
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderElement()
		{
			if (_tbToolBarPlaceHolder == null)
			{
				// DefaultSelected and Selected are read from _tbToolBar when this object is
				// created, not each time the toolbar is rendered.
				_tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
				{ 
						Controller = this,
						Id = "tbToolBarPlaceHolder",
						CssClass = "ToolBarPlaceHolder",
						ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
						DefaultSelected = _tbToolBar.DefaultSelected,
						Selected = _tbToolBar.Selected,
						ReleaseName = "AlraBex",
						TranslatedTextFunction = (string folderName, string folderLabel) => {
					// Returns the label as given and ignores folderName, so toolbar text is not
					// looked up per folder.
					return new StringValueWrapper(folderLabel);
				},
				};
				// The left side holds only the back link. The right side holds previous, update,
				// next and close, in the order they are added below.
				_tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				InitializeToolBarPlaceHolderBackElement();
				_tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack)		;
				_tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeToolBarPlaceHolderPreviousStepElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPreviousStep)		;
				InitializeToolBarPlaceHolderUpdateElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnUpdate)		;
				InitializeToolBarPlaceHolderNextStepElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnNextStep)		;
				InitializeToolBarPlaceHolderClosePopUpElement();
				_tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp)		;
				// Called after both sides are filled, so the hook sees every toolbar element
				// already in place.
				this.OnPageToolBarInitialize(_tbToolBarPlaceHolder);
			}
		}

		/// <summary>
		///     <para>Initialize _tbToolBarPlaceHolderBtnPreviousStep</para>
		///     <para>Parent: tbToolBarPlaceHolder</para>
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderPreviousStepElement()
		{
			if (_tbToolBarPlaceHolderBtnPreviousStep == null)
			{
				// One wrapper is shared by Text and HelpText, so both show the same "<".
				StringValueWrapper _toToolBarPlaceHolderBtnPreviousStepTextWrapper = new StringValueWrapper("<");
				_tbToolBarPlaceHolderBtnPreviousStep = new MVCViewButton("AlraBex.Vortaltests.EmployeeEdit.tbToolBar_btnPreviousStep")
				{ 
						Controller = this,
						Id = "tbToolBarPlaceHolder_btnPreviousStep",
						CssClass = "btn btn-secondary btn-sm",
						ParentElement = _tbToolBarPlaceHolder,
						HelpText = _toToolBarPlaceHolderBtnPreviousStepTextWrapper,
						Text = _toToolBarPlaceHolderBtnPreviousStepTextWrapper,
				};
				// Runs only for a format wrapper. Each of its values becomes an item with an empty
				// key, and a value with HasValue false becomes an empty string. For example,
				// values "Ann" and one unset give [{key:"",value:"Ann"},{key:"",value:""}], which
				// JsonHelper serializes into the data-sentencevalues attribute.
				if (_tbToolBarPlaceHolderBtnPreviousStep.Text is StringFormatValueWrapper) {
					List<Object> sentenceItems = new List<Object>();
					StringFormatValueWrapper sentence = _tbToolBarPlaceHolderBtnPreviousStep.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sentence.Values) {
						sentenceItems.Add(new {key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					_tbToolBarPlaceHolderBtnPreviousStep.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}
				// Going back is a GET action call over Ajax that blocks the form. Unlike update
				// and next, it is not a postback trigger.
				_tbToolBarPlaceHolderBtnPreviousStep.OnClick.Add(new MVCViewElementCallActionTrigger()
				{ 
					  AreaName = AREA_NAME,
					  ControllerName = "EmployeeEdit",
					  ActionName = "StepManagerGoToPreviousStep",
					  UseAjax = true,
					  BlockForm = true,
					  Method = HttpVerbs.Get,
				});
				// The key here matches the trigger's controller and action, so renaming the action
				// means changing both.
				this.GetServiceActionConfiguration(new [] {"EmployeeEdit.StepManagerGoToPreviousStep"} ,_tbToolBarPlaceHolderBtnPreviousStep);
			}
		}

		/// <summary>
		///     <para>Initialize _tbToolBarPlaceHolderBtnUpdate</para>
		///     <para>Parent: tbToolBarPlaceHolder</para>
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderUpdateElement()
		{
			if (_tbToolBarPlaceHolderBtnUpdate == null)
			{
				// The same shared-wrapper pattern as the previous-step button, with "Update" as
				// both text and help text.
				StringValueWrapper _toToolBarPlaceHolderBtnUpdateTextWrapper = new StringValueWrapper("Update");
				_tbToolBarPlaceHolderBtnUpdate = new MVCViewButton("AlraBex.Vortaltests.EmployeeEdit.btnUpdate")
				{ 
						Controller = this,
						Id = "tbToolBarPlaceHolder_btnUpdate",
						CssClass = "btn btn-secondary btn-sm",
						ParentElement = _tbToolBarPlaceHolder,
						HelpText = _toToolBarPlaceHolderBtnUpdateTextWrapper,
						Text = _toToolBarPlaceHolderBtnUpdateTextWrapper,
				};
				// Same sentence-values handling as the previous-step button.
				if (_tbToolBarPlaceHolderBtnUpdate.Text is StringFormatValueWrapper) {
					List<Object> sentenceItems = new List<Object>();
					StringFormatValueWrapper sentence = _tbToolBarPlaceHolderBtnUpdate.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sentence.Values) {
						sentenceItems.Add(new {key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					_tbToolBarPlaceHolderBtnUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}
				// Posts to Save over Ajax with BypassFormSubmit false, blocking the form while the
				// request runs.
				_tbToolBarPlaceHolderBtnUpdate.OnClick.Add(new MVCViewElementPostBackTrigger()
				{ 
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true,
				}		);
				// The key must stay in step with the Save action name used by the trigger above.
				this.GetServiceActionConfiguration(new [] {"EmployeeEdit.Save"} ,_tbToolBarPlaceHolderBtnUpdate);
			}
		}

		/// <summary>
		///     <para>Initialize _tbToolBarPlaceHolderBtnNextStep</para>
		///     <para>Parent: tbToolBarPlaceHolder</para>
		/// </summary>
		public virtual void InitializeToolBarPlaceHolderNextStepElement()
		{
			if (_tbToolBarPlaceHolderBtnNextStep == null)
			{
				// ">" is shared by Text and HelpText through one wrapper, mirroring the "<" of the
				// previous-step button.
				StringValueWrapper _toToolBarPlaceHolderBtnNextStepTextWrapper = new StringValueWrapper(">");
				_tbToolBarPlaceHolderBtnNextStep = new MVCViewButton("AlraBex.Vortaltests.EmployeeEdit.tbToolBar_btnNextStep")
				{ 
						Controller = this,
						Id = "tbToolBarPlaceHolder_btnNextStep",
						CssClass = "btn btn-secondary btn-sm",
						ParentElement = _tbToolBarPlaceHolder,
						HelpText = _toToolBarPlaceHolderBtnNextStepTextWrapper,
						Text = _toToolBarPlaceHolderBtnNextStepTextWrapper,
				};
				// Same sentence-values handling as the other buttons.
				if (_tbToolBarPlaceHolderBtnNextStep.Text is StringFormatValueWrapper) {
					List<Object> sentenceItems = new List<Object>();
					StringFormatValueWrapper sentence = _tbToolBarPlaceHolderBtnNextStep.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sentence.Values) {
						sentenceItems.Add(new {key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					_tbToolBarPlaceHolderBtnNextStep.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceItems);
				}
				// Going forward is a postback with BypassFormSubmit false, unlike the GET call
				// used for going back.
				_tbToolBarPlaceHolderBtnNextStep.OnClick.Add(new MVCViewElementPostBackTrigger()
				{ 
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToNextStep",
					UseAjax = true,
					BlockForm = true,
				}		);
				// The key must stay in step with StepManagerGoToNextStep in the trigger above.
				this.GetServiceActionConfiguration(new [] {"EmployeeEdit.StepManagerGoToNextStep"} ,_tbToolBarPlaceHolderBtnNextStep);
			}
		}
		//Main Block form end

		//Main Block form end

		#endregion
	}
}
