/*
 * Serves the employee edit window: a GET View builds the model, runs the init service call and
 * renders the page, while Save and SaveAndReturn bind posted form data, validate it and then run
 * the action. View, Save and SaveAndReturn all pass the same gate before their overridable
 * internal method runs: a credit check, then the before-action meta action, then the internal
 * method, then the after-action meta action and a credit record on success. The step navigation
 * actions bind form data and move the model's step manager through its three steps. They rebuild
 * only the step elements and write HTML straight to the response instead of returning a view. All
 * actions share the Model and the cached element fields; CleanElements resets those fields, and
 * InitializeStepManager must run after the model exists and before the rest of it is set up.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Services.Contracts.Vortaltests;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	/// <summary>
	/// Generated controller for 'EmployeeEdit' window
	/// </summary>
	public abstract partial class EmployeeEditControllerGenerated : AlraBexControllerBase<EmployeeEditModel>
	{
		/// <summary>
		/// Cleanup elements
		/// </summary>
		protected virtual void CleanElements()
		{
			 // Sets each cached view-element field back to null, in tree order: main form and
			 // toolbar, the placeholder toolbar, the step manager, then the containers and header
			 // field sets of the three steps. A new element field should get a matching line here.
			 _frmMainForm = null;
			
			 _frmMainFormTblMainTable = null;
			
			 _frmMainFormTblMainTableTrRow1 = null;
			
			 _frmMainFormTblMainTableTrRow1TdCell1 = null;
			
			 _tbToolBar = null;
			
			 _tbToolBarBtnPreviousStep = null;
			
			 _btnUpdate = null;
			
			 _tbToolBarBtnNextStep = null;
			
			 _tbToolBarBtnClosePopUp = null;
			
			 _tbToolBarLnkBack = null;
			
			 _frmMainFormTblMainTableTrRow2 = null;
			
			 _frmMainFormTblMainTableTrRow2TdCell1 = null;
			
			 _frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
			
			 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
			
			 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
			
			 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
			
			 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
			
			 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
			
			 _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = null;
			
			 _frmMainFormTblMainTableTrRow3 = null;
			
			 _frmMainFormTblMainTableTrRow3TdCell1 = null;
			
			 _tbToolBarPlaceHolder = null;
			
			 _tbToolBarPlaceHolderBtnPreviousStep = null;
			
			 _tbToolBarPlaceHolderBtnUpdate = null;
			
			 _tbToolBarPlaceHolderBtnNextStep = null;
			
			 _tbToolBarPlaceHolderBtnClosePopUp = null;
			
			 _tbToolBarPlaceHolderLnkBack = null;
			
			 // The step navigation actions read this field to render, so after it is cleared they
			 // rely on InitializeStepManagerElement to assign it again.
			 _stpmStepManager = null;
			
			 _stpstep1 = null;
			
			 _stpstep1TblContainer = null;
			
			 _stpstep1TblContainerTrRow1 = null;
			
			 _stpstep1TblContainerTrRow1TdCell1 = null;
			
			 _fdsHeaderP2Gen = null;
			
			 _fdsHeaderP2GenTblHeaderTable = null;
			
			 _fdsHeaderP2GenTblHeaderTableTrRow1 = null;
			
			 _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
			
			 _lblUniqueIdentifierGen = null;
			
			 _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
			
			 _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = null;
			
			 _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
			
			 _fdsHeaderP2GenTblHeaderTableTrRow2 = null;
			
			 _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2edit = null;
			
			 _selEmployeeSelect = null;
			
			 _fdsHeaderP2GenTblHeaderTableTrRow2TdLinkDetailCell = null;
			
			 _stpstep2 = null;
			
			 _stpstep2TblContainer = null;
			
			 _stpstep2TblContainerTrRow1 = null;
			
			 _stpstep2TblContainerTrRow1TdCell1 = null;
			
			 _fdsHeaderP3Gen = null;
			
			 _fdsHeaderP3GenTblHeaderTable = null;
			
			 _fdsHeaderP3GenTblHeaderTableTrRow1 = null;
			
			 _fdsHeaderP3GenTblHeaderTableTrRow1TdCell1 = null;
			
			 _lblUniqueIdentifierGen2 = null;
			
			 _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2 = null;
			
			 _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = null;
			
			 _fdsHeaderP3GenTblHeaderTableTrRow1TdCell3 = null;
			
			 _stpstep3 = null;
			
			 _fdsstep_3 = null;
			
			 _fdsstep_3TblHeaderTable = null;
			
			 _fdsstep_3TblHeaderTableTrRow1 = null;
			
			 _fdsstep_3TblHeaderTableTrRow1TdCell1 = null;
			
			 _lblUniqueIdentifierGen3 = null;
			
			 _fdsstep_3TblHeaderTableTrRow1TdCell2 = null;
			
			 _fdsstep_3TblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = null;
			
			 _fdsstep_3TblHeaderTableTrRow1TdCell3 = null;
			
		}

		/// <summary>
		/// Sets the model default values
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Initialize model attributes
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Gives the model an empty employee and an empty employee list node whose children are
			// initialized, so both exist before default values are set or anything binds to them.
			base.Model.CurrentEmployee.Value = new EmpModel();
			base.Model.EmployeeList.Value = new NodeBase<EmpModelValueNode>();
			base.Model.EmployeeList.Value.InitializeChildNodes();
		}

		/// <summary>
		/// Save And Return
		/// </summary>
		/// <param name="frmData">Submited form data</param>
		public ActionResult SaveAndReturn(FormCollection frmData)
		{
 			// With model storage off and no model yet for this request, a fresh model is built so
 			// the posted values have somewhere to land.
 			if (!ModelStorageEnabled && (Model == null))
			{
				InitializeModel(false);
			}
			// Posted values are bound before validation so the checks below see what the user
			// submitted.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// Validation has two stages and runs only while binding left the model valid. Nodes
			// are checked only if Model.Validate passes. A failing node marks the model invalid
			// only when it carries messages, so a failing node with null messages leaves IsValid
			// true. If Model.Validate fails, IsValid is not assigned here, and the next check sees
			// whatever state Validate left.
			if(Model.IsValid)
			{
				using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
				{
					// CurrentEmployee is always checked; the AddValidationNodesForSaveAndReturn
					// hook is called while this context is still open.
					nodeValidationContext.AddNode(Model.CurrentEmployee);
					AddValidationNodesForSaveAndReturn();
					bool wasModelInvalid = !Model.Validate();
					if (!wasModelInvalid)
					{
						foreach (INode nodeItem in nodeValidationContext.Nodes)
						{
							bool isNodeValid = nodeItem.Validate();
							if (!isNodeValid && nodeItem.ValidationMessages != null)
							{
								wasModelInvalid = true;
								Model.AddValidationMessages(nodeItem.ValidationMessages);
							}
						}
						Model.IsValid = !wasModelInvalid;
					}
				}
			}
			// The gate runs in this order: credits, before-action meta action,
			// SaveAndReturnInternal, after-action meta action. Credit is recorded only when
			// IsActionSuccesful reports success, under the name ScreenCode +
			// ".EmployeeEdit.SaveAndReturn", so a screen code "S1" gives
			// "S1.EmployeeEdit.SaveAndReturn". On either refusal a message is added; a full post
			// gets the view back, and an Ajax request keeps the EmptyResult.
			if(Model.IsValid)
			{
				ActionResult result = new EmptyResult();
				if (HasCreditsToPerformAction("EmployeeEdit.SaveAndReturn"))
				{
					bool canStartAction = ExecuteBeforeActionMetaAction("SaveAndReturn");
					if (canStartAction)
					{
						result = SaveAndReturnInternal(frmData);
						ExecuteAfterActionMetaAction("SaveAndReturn");
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ((MVCControllerBase)(this)).ScreenCode + ".EmployeeEdit.SaveAndReturn", "EmployeeEdit", "AlraBex");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("SaveAndReturn");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
				return result;
			}
			else
			{
                // With an invalid model, Ajax callers get an empty body, while a full post
                // re-renders the view with the model's validation messages.
                if (Request.IsAjaxRequest())
                {
	                return new EmptyResult();
                }
   				InitializeElements();
    			return View(this.ViewName, Model);
			}
		}
		
		/// <summary>
		/// Save And Return
		/// </summary>
		/// <param name="frmData">Submited form data</param>
		protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
 			// By default this only redisplays the window; overriding it changes what happens once
 			// validation and the credit and meta-action checks have passed.
 			InitializeElements();
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Adds the validation nodes for save and return
		/// </summary>
		protected virtual void AddValidationNodesForSaveAndReturn()
		{
		}

		/// <summary>
		/// Save
		/// </summary>
		/// <param name="frmData">Submited form data</param>
		public ActionResult Save(FormCollection frmData)
		{
 			// Follows the same flow as SaveAndReturn, but the credit key, meta-action name and
 			// hooks belong to Save.
 			if (!ModelStorageEnabled && (Model == null))
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			if(Model.IsValid)
			{
				using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
				{
					nodeValidationContext.AddNode(Model.CurrentEmployee);
					AddValidationNodesForSave();
					bool wasModelInvalid = !Model.Validate();
					if (!wasModelInvalid)
					{
						foreach (INode nodeItem in nodeValidationContext.Nodes)
						{
							bool isNodeValid = nodeItem.Validate();
							if (!isNodeValid && nodeItem.ValidationMessages != null)
							{
								wasModelInvalid = true;
								Model.AddValidationMessages(nodeItem.ValidationMessages);
							}
						}
						Model.IsValid = !wasModelInvalid;
					}
				}
			}
			if(Model.IsValid)
			{
				ActionResult result = new EmptyResult();
				// The credit key "EmployeeEdit.Save" and the recorded name ScreenCode +
				// ".EmployeeEdit.Save" must stay consistent with the meta-action name "Save" used
				// below.
				if (HasCreditsToPerformAction("EmployeeEdit.Save"))
				{
					bool canStartAction = ExecuteBeforeActionMetaAction("Save");
					if (canStartAction)
					{
						result = SaveInternal(frmData);
						ExecuteAfterActionMetaAction("Save");
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ((MVCControllerBase)(this)).ScreenCode + ".EmployeeEdit.Save", "EmployeeEdit", "AlraBex");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
				return result;
			}
			else
			{
                if (Request.IsAjaxRequest())
                {
	                return new EmptyResult();
                }
   				InitializeElements();
    			return View(this.ViewName, Model);
			}
		}
		
		/// <summary>
		/// Save
		/// </summary>
		/// <param name="frmData">Submited form data</param>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
 			// By default this redisplays the window; overrides decide what saving does.
 			InitializeElements();
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Adds the validation nodes for save
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{
		}

		/// <summary>
		/// Fills the model with form data for the main form
		/// </summary>
		/// <param name="frmData">The form data.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Step manager - go to step
		/// </summary>
		/// <param name="frmData">Submited form data</param>
		public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
		{
 			// Binds the form values, suppresses the validation summary and moves to the step named
 			// in PostBackArguments. It then rebuilds only the step manager and step placeholder
 			// elements and streams them, which is why the action returns EmptyResult.
 			UpdateValueNodes(frmData);
 			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
 			Model.StepManager.GoToStep(this.PostBackArguments);
 			InitializeStepManagerElement();
 			InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
 			OnAfterInitializeElements();
 			using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
			{
				this._stpmStepManager.Render(htmlTextWriter);
				// For each step, writes a CSS class for the client element whose id is the
				// placeholder ClientId, an underscore and the step ClientId; for example "ph" and
				// "s2" give "ph_s2". The current step's panel gets PlaceHolderDisplay and every
				// other one PlaceHolderHidden.
				foreach (MVCViewStep step in this._stpmStepManager.Steps)
				{
					WriteSetCssClass(string.Format("{0}_{1}", 
						this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, 
						step.ClientId), 
						((step != this._stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay"), 
						htmlTextWriter);
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Step manager - go to next step
		/// </summary>
		/// <param name="frmData">Submited form data</param>
		public virtual ActionResult StepManagerGoToNextStep(FormCollection frmData)
		{
 			UpdateValueNodes(frmData);
 			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
 			// The internal hook runs after the step manager has moved, so an override sees the
 			// state after the move.
 			Model.StepManager.GoToNextStep(true);
 			StepManagerGoToNextStepInternal();
 			InitializeStepManagerElement();
 			InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
 			OnAfterInitializeElements();
 			using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
			{
				this._stpmStepManager.Render(htmlTextWriter);
				foreach (MVCViewStep step in this._stpmStepManager.Steps)
				{
					WriteSetCssClass(string.Format("{0}_{1}", 
						this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, 
						step.ClientId), 
						((step != this._stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay"), 
						htmlTextWriter);
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Step manager - go to previous step
		/// </summary>
		/// <param name="frmData">Submited form data</param>
		public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
		{
 			UpdateValueNodes(frmData);
 			MainFormUpdateReferenceDataVersionNorm();
			AvoidValidationSummary = true;
 			// As with next-step, the hook runs after the move and before the elements are rebuilt
 			// from the new current step.
 			Model.StepManager.GoToPreviousStep();
 			StepManagerGoToPreviousStepInternal();
 			InitializeStepManagerElement();
 			InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
 			OnAfterInitializeElements();
 			using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
			{
				this._stpmStepManager.Render(htmlTextWriter);
				foreach (MVCViewStep step in this._stpmStepManager.Steps)
				{
					WriteSetCssClass(string.Format("{0}_{1}", 
						this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, 
						step.ClientId), 
						((step != this._stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay"), 
						htmlTextWriter);
				}
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Step manager - validate
		/// </summary>
		/// <param name="stepId">Step id</param>
		public virtual ActionResult StepManagerValidate(string stepId)
		{
 			// Binds no form data and writes no CSS class switches: only the step manager is
 			// validated for stepId and re-rendered, so the visibility of the step panels stays as
 			// it was.
 			AvoidValidationSummary = true;
 			Model.StepManager.Validate(stepId);
 			InitializeStepManagerElement();
 			using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
			{
				this._stpmStepManager.Render(htmlTextWriter);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Step manager go to next step internal
		/// </summary>
		protected virtual void StepManagerGoToNextStepInternal()
		{
		}

		/// <summary>
		/// Step manager go to previous step internal
		/// </summary>
		protected virtual void StepManagerGoToPreviousStepInternal()
		{
		}

		/// <summary>
		/// Inits the step manager attributes
		/// </summary>
		public virtual void InitializeStepManager()
		{
 			// Replaces any existing step manager, discarding the state the previous one held. The
 			// manager gets a reference back to the model, and the three steps are added in order
 			// under the Ids stpstep1 to stpstep3.
 			Model.StepManager = new MVCStepManager();
			Model.StepManager.Model = this.Model;
			MVCStep stpstep1 = new MVCStep();
			stpstep1.Id = "stpstep1";
			Model.StepManager.AddStep(stpstep1);
			MVCStep stpstep2 = new MVCStep();
			stpstep2.Id = "stpstep2";
			Model.StepManager.AddStep(stpstep2);
			MVCStep stpstep3 = new MVCStep();
			stpstep3.Id = "stpstep3";
			Model.StepManager.AddStep(stpstep3);
		}

		/// <summary>
		/// Update normalized reference data of page main form
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		/// <summary>
		/// Update main form extendable attributes
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		
		/// <summary>
		/// Create model instance
		/// </summary>
		protected override EmployeeEditModel CreateModel()
		{
			// Passes _currentPerspective through unchanged, while View maps a null perspective to
			// the View perspective.
			return new EmployeeEditModel(EmployeeEditInitActionEnum.View, _currentPerspective);
		}
		
		/// <summary>
		/// View
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View()
		{
			// With model storage on, each GET builds a new model in this order: before hook,
			// construction (a null perspective becomes View), after hook, step manager, model
			// attributes, then defaults. InitializeModelAttributes writes into the model, so it
			// must follow construction.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				Model = new EmployeeEditModel(EmployeeEditInitActionEnum.View, _currentPerspective.HasValue ? (AlraBex.Mvc.Vortaltests.Models.EmployeeEditPerspectiveEnum)_currentPerspective.Value : AlraBex.Mvc.Vortaltests.Models.EmployeeEditPerspectiveEnum.View);
				this.AfterModelInstanciation();
 				InitializeStepManager();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			// Uses the same gate as the save actions under the key "EmployeeEdit.View"; the
			// recorded name uses this.ScreenCode directly.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("EmployeeEdit.View"))
			{
				bool canStartAction = ExecuteBeforeActionMetaAction("View");
				if (canStartAction)
				{
					result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmployeeEdit.View", "EmployeeEdit", "AlraBex");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			return result;

		}
		
		/// <summary>
		/// View
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			// InitModel runs first. If it started a redirect, an empty result is returned so no
			// view is written over the redirect.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
 			// When AvoidInitializingElements is set, the elements and view actions are not built,
 			// but the view is still returned.
 			if (!AvoidInitializingElements)
			{ 
				InitializeElements();
 				InitializeViewActions();
 			}
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Gets view hyper link
		/// </summary>
		protected virtual string GetViewHyperLink()
		{
			// Builds a relative link such as "Vortaltests/EmployeeEdit/View?Perspective=Update",
			// using the perspective's formatted enum value without URL encoding.
			var viewHyperLinkStringBuilder = new StringBuilder();
			viewHyperLinkStringBuilder.Append("Vortaltests/EmployeeEdit/View");
			viewHyperLinkStringBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return viewHyperLinkStringBuilder.ToString();
		}
		
		protected override string GetHyperLink()
		{
			// A link is produced only for a model created with the View init action; in every
			// other case the result is null.
			string hyperLink = null;
			if ((Model != null) && (Model.InitAction == AlraBex.Mvc.Vortaltests.Models.EmployeeEditInitActionEnum.View))
			{
 				hyperLink = GetViewHyperLink();
			}
			return hyperLink;
		}

		protected override string GetPageId()
		{
			// Each of the three perspectives maps to a fixed page id. Any other perspective leaves
			// null, while a missing model falls back to the Add perspective's id.
			string pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == EmployeeEditPerspectiveEnum.Add)
				{
					pageId = "20000372";   
				}
				else if (Model.CurrentPerspective == EmployeeEditPerspectiveEnum.Update)
				{
					pageId = "20000424";   
				}
				else if (Model.CurrentPerspective == EmployeeEditPerspectiveEnum.View)
				{
					pageId = "20000415";   
				}
			}
			else
			{
				pageId = "20000372";
			}
			return pageId;
		}
		
		protected override string GetPackageId()
		{
			// Follows the page id mapping with a prefix, but unlike GetPageId a missing model
			// yields null.
			string packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == EmployeeEditPerspectiveEnum.Add)
				{
					packageId = "FenlalioTests.20000372";   
				}
				else if (Model.CurrentPerspective == EmployeeEditPerspectiveEnum.Update)
				{
					packageId = "FenlalioTests.20000424";   
				}
				else if (Model.CurrentPerspective == EmployeeEditPerspectiveEnum.View)
				{
					packageId = "FenlalioTests.20000415";   
				}
			}
			return packageId;
		}
		
		/// <summary>
		/// Inits model
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model keeps
			// its current contents. Otherwise the request is built from the user context,
			// completed by FillInitModelRequestMessage and sent; the client is disposed before
			// FillModel consumes the response.
			if (!AvoidCallingInitTransaction)
			{
				InitEmployeeEditModelResponseMessage initResult;
				using (VortaltestsServiceClient serviceWrapper = new VortaltestsServiceClient())
				{
					InitEmployeeEditModelRequestMessage initRequest = new InitEmployeeEditModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(initRequest);
					initResult = serviceWrapper.InitEmployeeEditModel(initRequest);
				}
				FillModel(initResult);
				// The page name comes from the screen label lookup for ScreenCode, passing
				// "Employee Edit" along with it.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Employee Edit"));
			}
		}
	}
}
