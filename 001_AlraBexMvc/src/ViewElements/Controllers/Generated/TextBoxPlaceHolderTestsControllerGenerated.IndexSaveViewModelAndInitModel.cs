/*
 * Runs the GET Index and POST SavePlaceHolderTestViewModel actions of a generated MVC controller
 * for a page of numeric, text, text-area and password fields. Both public actions follow the same
 * gate: when model storage is enabled they first prepare the model or the bound arguments, then
 * check credits and a before-action hook, run the matching Internal method, run the after-action
 * hook and record a credit only if the action succeeded. When a check refuses, a message is added
 * and the view is rendered outside Ajax requests. On Index, IndexInternal calls InitModel;
 * InitModelInternal, unless told to skip, requests initial values from the view-elements service
 * and FillModel copies the non-null ones into the model. The remaining overrides derive the
 * hyperlink, page id, package id and view-model type from the model's init action and perspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class TextBoxPlaceHolderTestsControllerGenerated:AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsModel>
    {

        #region Properties

        #endregion

        #region Actions

        /// <summary>
        /// Action empty for Initializing the view - Index.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
	
			if(this.ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				
				// The perspective falls back to DefaultPerspective when _currentPerspective has no
				// value, so a fresh request without one still yields a usable model.
				Model = new global::AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsModel(global::AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsInitActionEnum.Index, this._currentPerspective.HasValue?((global::AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsPerspectiveEnum)this._currentPerspective):global::AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsPerspectiveEnum.DefaultPerspective);
				AfterModelInstanciation();

				// Attributes are initialized before default values are set, so the defaults are
				// applied to already prepared attributes.
				InitializeModelAttributes();
				
				SetModelDefaultValues();
			}
			
        	// On an Ajax request that fails either check, this EmptyResult is returned and the
        	// caller only gets the added message.
        	ActionResult result = new EmptyResult();
        	if(HasCreditsToPerformAction("TextBoxPlaceHolderTests.Index")) {
        		if(ExecuteBeforeActionMetaAction("Index")) {
			    	result = IndexInternal();
			    	
			    	ExecuteAfterActionMetaAction("Index");
				
					// Track action credits count
					if(IsActionSuccesful()) {
						// The credited key prefixes ScreenCode, e.g. a ScreenCode of "S1" gives
						// "S1.TextBoxPlaceHolderTests.Index", while the check above uses the key
						// without it.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TextBoxPlaceHolderTests.Index", "TextBoxPlaceHolderTests", "AlraBex");
					}
			    }
			    else {
			    	AddExecuteBeforeActionFailedMessage("Index");
			    	
			        if(!Request.IsAjaxRequest()) {
				        this.InitializeElements();
				        result = View(this.ViewName, Model);
			        }
			    }
	        }
	        else {
				AddCreditsInsufficientMessage();
				
		        if(!Request.IsAjaxRequest()) {
			        this.InitializeElements();
			        result = View(this.ViewName, Model);
		        }
	        }
        	return result;
        }
        
        protected virtual ActionResult IndexInternal() {
       		InitModel();
        	
       		// When InitModel has started a redirect, an empty result is returned, skipping element
       		// initialization and the view.
       		if(IsRequestBeingRedirected) {
       			return new EmptyResult();
       		}
        	
        	// Subclasses can set AvoidInitializingElements to render the view without building
        	// elements or view actions.
        	if(!AvoidInitializingElements){
	        	this.InitializeElements();
				InitializeViewActions();
			}
        	
			return View(this.ViewName, Model);
        }

		protected virtual string GetIndexHyperLink()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("ViewElements/TextBoxPlaceHolderTests/Index");

			// With the default perspective this yields
			// "ViewElements/TextBoxPlaceHolderTests/Index?Perspective=DefaultPerspective", since
			// the enum formats as its name; the path has no leading slash.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return sb.ToString();
		}

		protected override string GetHyperLink()
		{
			string result = null;

			// Returns null when there is no model or when the model was not initialized by Index.
			if(Model != null) {

				if(Model.InitAction == global::AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsInitActionEnum.Index) {
					result = this.GetIndexHyperLink();
				}
			}

			return result;
		}

		protected override string GetPageId() {
			string result = null;

			// A null model still gets the page id, while a model in any perspective other than
			// DefaultPerspective gets null.
			if(Model != null) {

				if(Model.CurrentPerspective == global::AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsPerspectiveEnum.DefaultPerspective) {
    				result = "20000178";
				}
			}
			else {
				result = "20000178";
			}

			return result;
		}

		protected override string GetPackageId() {
			string result = null;

			// Unlike GetPageId, a null model yields a null package id.
			if(Model != null) {

				if(Model.CurrentPerspective == global::AlraBex.Mvc.ViewElements.Models.TextBoxPlaceHolderTestsPerspectiveEnum.DefaultPerspective) {
    				result = "view.elements.20000178";
				}
			}

			return result;
		}

		/// <summary>
        /// Action empty for SavePlaceHolderTestViewModel.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SavePlaceHolderTestViewModel(string jSONString)
		{
			// The raw JSON is stored before the storage check, so
			// ProcessSavePlaceHolderTestViewModelBoundArguments and later code can read it.
			this._savePlaceHolderTestViewModelJSONString = jSONString;
			
			if(this.ModelStorageEnabled)
			{
			    // This hook is empty by default; subclasses override it to bind the JSON into the
			    // model before the context URL is updated.
			    ProcessSavePlaceHolderTestViewModelBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
        	ActionResult result = new EmptyResult();
        	if(HasCreditsToPerformAction("TextBoxPlaceHolderTests.SavePlaceHolderTestViewModel")) {
        		if(ExecuteBeforeActionMetaAction("SavePlaceHolderTestViewModel")) {
			    	result = SavePlaceHolderTestViewModelInternal();
			    	
			    	ExecuteAfterActionMetaAction("SavePlaceHolderTestViewModel");
				
					// Track action credits count
					if(IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TextBoxPlaceHolderTests.SavePlaceHolderTestViewModel", "TextBoxPlaceHolderTests", "AlraBex");
					}
			    }
			    else {
			    	AddExecuteBeforeActionFailedMessage("SavePlaceHolderTestViewModel");
			    	
			        if(!Request.IsAjaxRequest()) {
				        this.InitializeElements();
				        result = View(this.ViewName, Model);
			        }
			    }
	        }
	        else {
				AddCreditsInsufficientMessage();
				
		        if(!Request.IsAjaxRequest()) {
			        this.InitializeElements();
			        result = View(this.ViewName, Model);
		        }
	        }
        	return result;
		}
		
        /// <summary>
        /// Save does not call InitModel; it renders whatever Model the storage step left in place.
        /// </summary>
        protected virtual ActionResult SavePlaceHolderTestViewModelInternal() {
       	
        	this.InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, Model);
        }
        
		/// <summary>
		/// Empty by default; overriding it is the only way the posted JSON reaches the model here.
		/// </summary>
		protected virtual void ProcessSavePlaceHolderTestViewModelBoundArguments() {
		}
		
        #endregion
        
        #region Initializing/Populating

        protected override void InitModelInternal() {
        	// Setting AvoidCallingInitTransaction skips the service call, FillModel and the page
        	// name, leaving the model as it was.
        	if(!AvoidCallingInitTransaction) {
	            AlraBex.Services.Contracts.ViewElements.InitTextBoxPlaceHolderTestsModelResponseMessage resp = null;

				// The client is disposed after the single call; the response is used after
				// disposal.
				using(AlraBex.Services.Contracts.ViewElements.ViewElementsServiceClient sc = new AlraBex.Services.Contracts.ViewElements.ViewElementsServiceClient()) {
					
					AlraBex.Services.Contracts.ViewElements.InitTextBoxPlaceHolderTestsModelRequestMessage req = new AlraBex.Services.Contracts.ViewElements.InitTextBoxPlaceHolderTestsModelRequestMessage(this.CurrentUserContext);

					// Empty hook by default; override it to add request fields beyond the user
					// context.
					FillInitModelRequestMessage(req);

					resp = sc.InitTextBoxPlaceHolderTestsModel(req);
				}

				FillModel(resp);

				// The page name is looked up with ScreenCode and the literal label text.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "TextBox PlaceHolder tests page"));
			}
        }

        /// <summary>
        /// Each value is copied only when the response supplies one, so a null leaves the model's
        /// Value and OriginalValue untouched; setting OriginalValue equal to Value makes the loaded
        /// value the baseline for later change checks.
        /// </summary>
        protected virtual void FillModel(AlraBex.Services.Contracts.ViewElements.InitTextBoxPlaceHolderTestsModelResponseMessage resp) {

				if(resp.NumericBoxValue != null) {
					Model.NumericBoxValue.Value = resp.NumericBoxValue;
					Model.NumericBoxValue.OriginalValue = Model.NumericBoxValue.Value;
				}

				if(resp.TextAreaValue != null) {
					Model.TextAreaValue.Value = resp.TextAreaValue;
					Model.TextAreaValue.OriginalValue = Model.TextAreaValue.Value;
				}

				if(resp.TextBoxValue != null) {
					Model.TextBoxValue.Value = resp.TextBoxValue;
					Model.TextBoxValue.OriginalValue = Model.TextBoxValue.Value;
				}

				if(resp.PasswordTextBoxValue != null) {
					Model.PasswordTextBoxValue.Value = resp.PasswordTextBoxValue;
					Model.PasswordTextBoxValue.OriginalValue = Model.PasswordTextBoxValue.Value;
				}

				if(resp.ReadOnlyNumericBoxValue != null) {
					Model.ReadOnlyNumericBoxValue.Value = resp.ReadOnlyNumericBoxValue;
					Model.ReadOnlyNumericBoxValue.OriginalValue = Model.ReadOnlyNumericBoxValue.Value;
				}

				if(resp.ReadOnlyTextAreaValue != null) {
					Model.ReadOnlyTextAreaValue.Value = resp.ReadOnlyTextAreaValue;
					Model.ReadOnlyTextAreaValue.OriginalValue = Model.ReadOnlyTextAreaValue.Value;
				}

				if(resp.ReadOnlyTextBoxValue != null) {
					Model.ReadOnlyTextBoxValue.Value = resp.ReadOnlyTextBoxValue;
					Model.ReadOnlyTextBoxValue.OriginalValue = Model.ReadOnlyTextBoxValue.Value;
				}

				if(resp.ReadOnlyPasswordTextBoxValue != null) {
					Model.ReadOnlyPasswordTextBoxValue.Value = resp.ReadOnlyPasswordTextBoxValue;
					Model.ReadOnlyPasswordTextBoxValue.OriginalValue = Model.ReadOnlyPasswordTextBoxValue.Value;
				}

				// This field is a nullable value type, so HasValue is tested instead of a null
				// comparison.
				if(resp.ViewModelNumericBoxValue.HasValue) {
					Model.ViewModelNumericBoxValue.Value = resp.ViewModelNumericBoxValue;
					Model.ViewModelNumericBoxValue.OriginalValue = Model.ViewModelNumericBoxValue.Value;
				}

				if(resp.ViewModelTextAreaValue != null) {
					Model.ViewModelTextAreaValue.Value = resp.ViewModelTextAreaValue;
					Model.ViewModelTextAreaValue.OriginalValue = Model.ViewModelTextAreaValue.Value;
				}

				if(resp.ViewModelTextBoxValue != null) {
					Model.ViewModelTextBoxValue.Value = resp.ViewModelTextBoxValue;
					Model.ViewModelTextBoxValue.OriginalValue = Model.ViewModelTextBoxValue.Value;
				}

				if(resp.ViewModelPasswordValue != null) {
					Model.ViewModelPasswordValue.Value = resp.ViewModelPasswordValue;
					Model.ViewModelPasswordValue.OriginalValue = Model.ViewModelPasswordValue.Value;
				}
			
			// OnAfterFillModel runs once after all copies, so overrides see the fully filled
			// model.
			OnAfterFillModel();
		}

        protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.ViewElements.InitTextBoxPlaceHolderTestsModelRequestMessage req) { 
        }


		#endregion
        
        #region Helper Methods
        
        protected override Type GetViewModelType(string viewModelName) {

			// An empty string is rejected with ArgumentNullException just like null.
			if(string.IsNullOrEmpty(viewModelName)) {
				throw new ArgumentNullException("viewModelName");
			}
			
			Type result = null;
			
			// Matching is exact and case-sensitive; only "PlaceHolderTestViewModel" maps to a type
			// and every other name throws ArgumentException.
			switch(viewModelName) {

				case "PlaceHolderTestViewModel" : {
                    result = typeof(global::AlraBex.Mvc.ViewElements.Models.PlaceHolderTestViewModelViewModel);
					break;
				}
				
				default : {
					throw new ArgumentException(string.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
				}
			}
			
			return result;
        }
        
		#endregion

    }
}
