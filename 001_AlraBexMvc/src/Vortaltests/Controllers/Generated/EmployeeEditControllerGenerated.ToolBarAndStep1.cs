/*
 * Builds, on first use, the view elements for the toolbar's close-popup button and back link, the
 * step manager and the nested layout of step 1: step, container table, row, cell, fieldset and
 * header table. Each Initialize method checks its backing field for null, so later calls reuse the
 * element already built. A parent builds a child by calling the child's initializer and then adds
 * the child's field to its own collection. Parent links are read from fields when an element is
 * built, so a parent such as the toolbar placeholder or the step place should be initialized
 * first. Step initializers register their step with _stpmStepManager, so the manager must be
 * created before they run.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.UI;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    public abstract partial class EmployeeEditControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.Vortaltests.Models.EmployeeEditModel>
    {
        #region METADATABASED ELEMENTS
		
		public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
		{
			// Runs only once per controller instance; after that the cached button is kept.
			if (_tbToolBarPlaceHolderBtnClosePopUp == null)
			{
				// The same wrapper instance serves as both help text and caption.
				StringValueWrapper text = new StringValueWrapper("Close");
				_tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("AlraBex.Vortaltests.EmployeeEdit.tbToolBar_btnClosePopUp")
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_btnClosePopUp",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
					ParentElement = this._tbToolBarPlaceHolder,
					HelpText = text,
					Text = text,
				};
				
				// If the caption is a format wrapper, each of its values is written into a JSON
				// data attribute so the page gets the sentence values; a value that has none is
				// sent as an empty string.
				if (this._tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>(); 
					
					StringFormatValueWrapper generatedWrapper = this._tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
    	
					foreach (IValueWrapper<string> value in generatedWrapper.Values)
					{
						sentenceValues.Add(new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					
					this._tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// Clicking runs the client-side JavaScript function that closes the modal support
				// view; no server action is called.
				this._tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView",
				});
			}
		}
		
		public virtual void InitializeToolBarPlaceHolderBackElement()
		{
			if (_tbToolBarPlaceHolderLnkBack == null)
			{
				_tbToolBarPlaceHolderLnkBack = new MVCViewLink()
				{
					Controller = this,
					Id = "tbToolBarPlaceHolder_lnkBack",
					CssClass = "LinkBack",
					ParentElement = this._tbToolBarPlaceHolder,
					Text = new StringBuilderValueWrapper{ Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back") })},
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				
				if (this._tbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>(); 
					
					StringFormatValueWrapper generatedWrapper = this._tbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
    	
					foreach (IValueWrapper<string> value in generatedWrapper.Values)
					{
						sentenceValues.Add(new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty});
					}
					
					this._tbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
				// The referer is read through a delegate at trigger time, so the link goes to the
				// model's PreviousContextUrl as it stands then.
				this._tbToolBarPlaceHolderLnkBack.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToRefererTrigger{ Controller = this, Referer = () => Model.PreviousContextUrl});
			}
		}
		
		public virtual void InitializeStepManagerElement()
		{
			if (_stpmStepManager == null) 
			{
				MVCViewLabel StepManagerLabel;
				// The view manager wraps the model's own step manager; the steps added below are
				// mirrored into it.
				_stpmStepManager = new MVCViewStepManager()
				{
					Controller = this,
					Id = "stpmStepManager",
					RealManager = Model.StepManager,
				};
				
				_stpmStepManager.Model = this.Model;

				_stpmStepManager.ShowProgress = true;
				_stpmStepManager.ShowValidation = true;
				_stpmStepManager.ShowStepNumber = true;
				// Order matters here: each step initializer calls AddStep on _stpmStepManager,
				// which is only set just above.
				Initializestep1Element();
				Initializestep2Element();
				Initializestep3Element();
				_stpmStepManager.ValidatorButton = new MVCViewLink { Id = "stpmStepManager_Validate", Controller = this };
				// The validate link calls StepManagerValidate by AJAX GET and blocks the form
				// while the call runs.
				_stpmStepManager.ValidatorButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "EmployeeEdit",
					ActionName="StepManagerValidate",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get,
    			});

				// Set after the steps are built; this is the same element that each step uses as
				// its parent.
				this._stpmStepManager.PostElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
				
				StepManagerLabel = new MVCViewLabel
				{
					Id = "StepManagerLabel", 
					Controller = this
				};
				
				// The label caption comes from the perspective placeholder "Title" and is not
				// fixed text.
				StepManagerLabel.Text = InitializePerspectivePlaceholderValue("Title", StepManagerLabel);
				_stpmStepManager.AssociatedLabel = StepManagerLabel;
				// The manager is exposed both through ViewData and through the controller's
				// registry of element instances.
				ViewData["stpmStepManager"] = _stpmStepManager;
				AddViewElementInstance("StepManager", this._stpmStepManager);
			}
		}
		
		
		public virtual void Initializestep1Element()
					{
						// Runs once per controller instance; a second call changes neither the
						// step nor the model.
						if (_stpstep1 == null) 
						{
							var stepText = new StringValueWrapper("");

							_stpstep1 = new MVCViewStep("AlraBex.Vortaltests.EmployeeEdit.stpstep1")
							{
								Controller = this,
								Id = "stpstep1",
								ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
								HelpText = stepText,
								Title = stepText,
								
								IsLocked = false,
								Printable = true,							
							};
							// Clicking the step posts the form by AJAX to StepManagerGoToStep,
							// passing the step id "stpstep1" as the argument and leaving the form
							// unblocked.
							this._stpstep1.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
			{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName, 
					BypassFormSubmit = false,
					ActionName = "StepManagerGoToStep", 
					UseAjax = true,
					BlockForm = false,
					CommandArguments = new StringValueWrapper("stpstep1")
			});
							// IsLocked is set to false just above, so the container tree is always
							// built here.
							if (!_stpstep1.IsLocked)
							{
								Initializestep1ContainerElement();						
								_stpstep1.ChildElements.Add(_stpstep1TblContainer);
							}
							
							
					
							this._stpstep1.AssociatedLabel = new MVCViewLabel("AlraBex.Vortaltests.EmployeeEdit.stpstep1") 
							{
								Id="step1Label", 
								Controller = this, 
								Text = new StringValueWrapper("Step1"),
							};
							
							// Registering the step in the manager must come before RealStep is
							// used below.
							_stpmStepManager.AddStep(_stpstep1);
							if (!_stpstep1.IsLocked)
							{
								// Clearing first leaves CurrentEmployeeId as the only node on this
								// step.
								this._stpstep1.RealStep.ClearNodes();
								
								// A step name already on the model is kept; only an empty or null
								// name is replaced with the translated name, which falls back to
								// "Step1".
								if (string.IsNullOrEmpty(Model.CurrentEmployeeId.StepName))
								{
									var stepName = new TranslatorValueWrapper 
									{
										ScreenCode = "AlraBex.Vortaltests.EmployeeEdit.stpstep1",
										ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.StepName,
										DefaultValue = new StringValueWrapper("Step1")
									};
									
									Model.CurrentEmployeeId.StepName = stepName.Value;
								}
								
								this._stpstep1.RealStep.AddNode(Model.CurrentEmployeeId);
							}
							
							// Applies the service action configuration under the key
							// "EmployeeEdit.StepManagerGoToStep.step1", which can set the
							// resource-based disable and invisible flags checked next.
							GetServiceActionConfiguration(new string[] { "EmployeeEdit.StepManagerGoToStep.step1" }, this._stpstep1);
							
							// A step that is disabled or hidden by resource is marked StepOver in
							// the model's manager, found by its id "stpstep1".
							if (this._stpstep1.DisableByResource == true || this._stpstep1.InvisibleByResource == true)
							{
								this.Model.StepManager.GetStepById("stpstep1").StepOver = true;
							}
						}
					}
					
					public virtual void Initializestep1ContainerElement()
					{
						// Once built, the container keeps a single row; that row holds a single
						// cell, and the cell holds the header fieldset.
						if (_stpstep1TblContainer == null) 
						{
							_stpstep1TblContainer = new MVCViewTable()
							{
								Controller = this,
								Id = "stpstep1_tblContainer",
								CssClass = "Form",
								ParentElement = this._stpstep1,
							};
							// The collection is created here before the row is added to it.
							_stpstep1TblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							Initializestep1ContainerRow1Element();
							_stpstep1TblContainer.ChildElements.Add(_stpstep1TblContainerTrRow1);
						}
					}
					
					public virtual void Initializestep1ContainerRow1Element()
					{
						if (_stpstep1TblContainerTrRow1 == null) 
						{
							_stpstep1TblContainerTrRow1 = new MVCViewTableRow()
							{
								Controller = this,
								Id = "stpstep1_tblContainer_trRow1",
								ParentElement = this._stpstep1TblContainer,
							};
							_stpstep1TblContainerTrRow1.Cells = new MVCViewTableCellCollection();
							Initializestep1ContainerRow1Cell1Element();
							_stpstep1TblContainerTrRow1.Cells.Add(_stpstep1TblContainerTrRow1TdCell1);
						}
					}
					
					public virtual void Initializestep1ContainerRow1Cell1Element()
					{
						if (_stpstep1TblContainerTrRow1TdCell1 == null) 
						{
							_stpstep1TblContainerTrRow1TdCell1 = new MVCViewTableCell()
							{
								Controller = this,
								Id = "stpstep1_tblContainer_trRow1_tdCell1",
								ParentElement = this._stpstep1TblContainerTrRow1,
							};
							_stpstep1TblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							InitializeHeaderP2GenElement();
							_stpstep1TblContainerTrRow1TdCell1.ChildElements.Add(_fdsHeaderP2Gen);
						}
					}
					
					public virtual void InitializeHeaderP2GenElement()
					{
						if (_fdsHeaderP2Gen == null) 
						{
							var groupLabel = new StringValueWrapper("Step1");
								
							// The fixed text "Step1" is used as help text, title and legend alike,
							// while SentenceCode names the translator sentence for help text.
							_fdsHeaderP2Gen = new MVCViewFieldSet("AlraBex.Vortaltests.EmployeeEdit.fdsHeaderP2Gen")
							{
								Controller = this,
								Id = "fdsHeaderP2Gen",
								ParentElement = this._stpstep1TblContainerTrRow1TdCell1,
								HelpText = groupLabel,
								Title = groupLabel,
								Legend = groupLabel,
								SentenceCode = "AlraBex.Vortaltests.EmployeeEdit.fdsHeaderP2Gen.ScreenElementHelpText",
							};
							_fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							InitializeHeaderP2GenHeaderTableElement();
							_fdsHeaderP2Gen.ChildElements.Add(_fdsHeaderP2GenTblHeaderTable);
						}
					}
					
					public virtual void InitializeHeaderP2GenHeaderTableElement()
					{
						if (_fdsHeaderP2GenTblHeaderTable == null) 
						{
							_fdsHeaderP2GenTblHeaderTable = new MVCViewTable()
							{
								Controller = this,
								Id = "fdsHeaderP2Gen_tblHeaderTable",
								CssClass = "Form",
								ParentElement = this._fdsHeaderP2Gen,
							};
							_fdsHeaderP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							// The two rows are added in order, so row 1 renders above row 2.
							InitializeHeaderP2GenHeaderTableRow1Element();
							_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow1);
							InitializeHeaderP2GenHeaderTableRow2Element();
							_fdsHeaderP2GenTblHeaderTable.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow2);
						}
					}
		#endregion
    }
}
