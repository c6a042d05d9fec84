namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    #region Using Directives

    using System;
	using System.Linq;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.SOA;
	using Fenlalio.Translator.Services.Contracts;
	
	using AlraBex.Mvc.ViewElements;
	using AlraBex.Mvc.ViewElements.Models;
	using AlraBex.Services.Contracts;
	using AlraBex.Services.Contracts.ViewElements;

    #endregion

	///<summary>
	/// Base Controller class for DecimalNumbersTestsController
	///</summary>
	public abstract partial class DecimalNumbersTestsControllerGenerated : AlraBexControllerBase<DecimalNumbersTestsModel>
	{

	    #region Controller action methods

		/// <summary>
		/// Action Method that returns the Index view of the DecimalNumbersTestsController
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{
			// The model is only rebuilt when model storage is enabled; otherwise the action runs
			// against the model the base class already holds.
			if (ModelStorageEnabled == true)
			{
				BeforeModelInstanciation();

				// With no current perspective the enum value 0 is used, so the page starts in its
				// default perspective.
				Model = new DecimalNumbersTestsModel(
					DecimalNumbersTestsInitActionEnum.Index
					, _currentPerspective != null 
						? (DecimalNumbersTestsPerspectiveEnum)_currentPerspective
						: (DecimalNumbersTestsPerspectiveEnum)0
				);

				AfterModelInstanciation();

				// Attributes are initialized before defaults are set, so the defaults are written
				// onto initialized attributes.
				InitializeModelAttributes();
				SetModelDefaultValues();
			}

			ActionResult result = new EmptyResult();

			// A missing credit skips the action entirely; a non-AJAX request still gets the view
			// with the insufficient-credits message, while an AJAX request gets an empty result.
			if (HasCreditsToPerformAction ( "DecimalNumbersTests.Index" ) )
			{
				if (ExecuteBeforeActionMetaAction("Index") == true)
				{
					result = IndexInternal();
					// The after meta action runs even when the action was not successful; only the
					// credit booking depends on success.
					ExecuteAfterActionMetaAction("Index");

					if (IsActionSuccesful() == true)
					{
						// Credit is booked only after a successful action, under the screen code
						// followed by ".DecimalNumbersTests.Index".
						CreditManagementHelper.CreditViewAction (this, ScreenCode + ".DecimalNumbersTests.Index", "DecimalNumbersTests", "AlraBex");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");

					// AJAX callers get an empty result plus the queued message instead of a full
					// view.
					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						result = View (ViewName, Model);
					}
				}
			}
			else
            {
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
			
		}

        /// <summary>
		/// Internal Action Method that returns the view IndexView of the controller DecimalNumbersTestsController
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			//Contextual initialization
			InitModel();

			// When initialization has started a redirect, no view is rendered, so the redirect
			// response is left as it is.
			if (base.IsRequestBeingRedirected == true)
			{
				return new EmptyResult();
			}

			if (AvoidInitializingElements == false)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View (ViewName, Model);





		}

		///<summary>
		/// Returns the action link for the action Index
		///</summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder bld = new StringBuilder();
			bld.Append("ViewElements/DecimalNumbersTests/Index");
			// Example: perspective DecimalNumbersTests gives
			// "ViewElements/DecimalNumbersTests/Index?Perspective=DecimalNumbersTests".
			bld.AppendFormat ("?{0}={1}", "Perspective" ,Model.CurrentPerspective);
			return bld.ToString();
		}
		
		/// <summary>
		/// Returns the action hyper link for the current action
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			
			if (Model != null)
			{
				// Any other init action leaves the link null.
				switch (Model.InitAction)
				{
					case DecimalNumbersTestsInitActionEnum.Index:
						result = GetIndexHyperLink();
						break;
				}
			}

			return result;
		}
		
		protected override string GetPageId()
		{
			string pageId = null;
			
			if (Model != null)
			{
				// A perspective not listed here leaves the page id null, while a missing model
				// falls back to the same id.
				switch (Model.CurrentPerspective)
				{
					case DecimalNumbersTestsPerspectiveEnum.DecimalNumbersTests:
						pageId = "20000822";
						break;
				}

			}
			else
			{
				pageId = "20000822";
			}

			return pageId;
			
		}
		
		protected override string GetPackageId()
		{
			string result = null;
			
			if (Model != null)
			{
				// Unlike the page id, a missing model gives a null package id.
				switch (Model.CurrentPerspective)
				{
					case DecimalNumbersTestsPerspectiveEnum.DecimalNumbersTests:
						result="view.elements.20000822";
						break;
				}
			}

			return result;
		}
		/// <summary>
		///Controller method for action SaveViewModel.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveViewModel(string jSON)
		{
			// The raw JSON is kept before any check so that SaveViewModelInternal can read it back
			// through SaveViewModelJSON.
			_saveViewModelJSON = jSON;

			if(ModelStorageEnabled == true)
			{
				ProcessSaveViewModelBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction ( "DecimalNumbersTests.SaveViewModel" ) )
			{
				if (ExecuteBeforeActionMetaAction("SaveViewModel") == true)
				{
					result = SaveViewModelInternal();
					ExecuteAfterActionMetaAction("SaveViewModel");

					if (IsActionSuccesful() == true)
					{
						CreditManagementHelper.CreditViewAction (this, ScreenCode + ".DecimalNumbersTests.SaveViewModel", "DecimalNumbersTests", "AlraBex");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveViewModel");

					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						result = View (ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}
		
		/// <summary>
		/// Internal definition to the action.
		/// </summary>
		protected virtual ActionResult SaveViewModelInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View( ViewName, Model);




		}
		
		/// <summary>
		/// Processes the arguments of an action bound via controller method attributes.
		/// </summary>
		protected virtual void ProcessSaveViewModelBoundArguments()
		{
		}
	    #endregion

	    #region Init Model
	    
		protected override void InitModelInternal()
		{
			
			// When the init transaction is skipped, the model keeps its default values and no page
			// name is set.
			if (AvoidCallingInitTransaction == false)
			{
                InitDecimalNumbersTestsModelResponseMessage resp = null;

                #region Call Init Service

                // The client is disposed right after the call; the response is used only after the
                // using block ends.
                using (ViewElementsServiceClient client = new ViewElementsServiceClient())
                {
					var req= new InitDecimalNumbersTestsModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);

					resp = client.InitDecimalNumbersTestsModel(req);
                         
                }

                #endregion

				// Filling runs before the page name is set, so the page name is not overwritten by
				// the response.
				FillModel(resp);

				// The literal is the fallback label text used when looking up the screen label
				// sentence for ScreenCode.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Decimal numbers tests."));
			}
		}
		
		/// <summary>
		/// Assigns values to the model returned from the InitModel operation.
		/// </summary>
		protected virtual void FillModel( InitDecimalNumbersTestsModelResponseMessage resp )
		{
					
			//Assignments
			
			if (resp.Placeholder != null)
			{
				Model.Placeholder.Value = resp.Placeholder;
				//The current value is copied to the OriginalValue so that it is not seen as changed in the future.
				Model.Placeholder.OriginalValue = Model.Placeholder.Value;
			}

			//Boxes
			
			if (resp.BoxIsEnabled != null)
			{
				Model.BoxIsEnabled.Value = resp.BoxIsEnabled;
				//The current value is copied to the OriginalValue so that it is not seen as changed in the future.
				Model.BoxIsEnabled.OriginalValue = Model.BoxIsEnabled.Value;
			}

			//Numeric types
			
			if (resp.MinValue != null)
			{
				Model.MinValue.Value = resp.MinValue;
				//The current value is copied to the OriginalValue so that it is not seen as changed in the future.
				Model.MinValue.OriginalValue = Model.MinValue.Value;
			}

			if (resp.MaxValue != null)
			{
				Model.MaxValue.Value = resp.MaxValue;
				//The current value is copied to the OriginalValue so that it is not seen as changed in the future.
				Model.MaxValue.OriginalValue = Model.MaxValue.Value;
			}

			if (resp.FixedDecimalDigits != null)
			{
				Model.FixedDecimalDigits.Value = resp.FixedDecimalDigits;
				//The current value is copied to the OriginalValue so that it is not seen as changed in the future.
				Model.FixedDecimalDigits.OriginalValue = Model.FixedDecimalDigits.Value;
			}

			if (resp.UseThousandsSeparator != null)
			{
				Model.UseThousandsSeparator.Value = resp.UseThousandsSeparator;
				//The current value is copied to the OriginalValue so that it is not seen as changed in the future.
				Model.UseThousandsSeparator.OriginalValue = Model.UseThousandsSeparator.Value;
			}

			if (resp.AllowNegativeNumbers != null)
			{
				Model.AllowNegativeNumbers.Value = resp.AllowNegativeNumbers;
				//The current value is copied to the OriginalValue so that it is not seen as changed in the future.
				Model.AllowNegativeNumbers.OriginalValue = Model.AllowNegativeNumbers.Value;
			}

			if (resp.DecimalDigits != null)
			{
				Model.DecimalDigits.Value = resp.DecimalDigits;
				//The current value is copied to the OriginalValue so that it is not seen as changed in the future.
				Model.DecimalDigits.OriginalValue = Model.DecimalDigits.Value;
			}

			if (resp.DecimalValue != null)
			{
				Model.DecimalValue.Value = resp.DecimalValue;
				//The current value is copied to the OriginalValue so that it is not seen as changed in the future.
				Model.DecimalValue.OriginalValue = Model.DecimalValue.Value;
			}

			OnAfterFillModel ();
}

        protected virtual void FillInitModelRequestMessage (InitDecimalNumbersTestsModelRequestMessage req)
		{


}

	    #endregion		
	
		protected override Type GetViewModelType(string viewModelName)
		{
			// Both null and empty names throw ArgumentNullException, not ArgumentException.
			if(string.IsNullOrEmpty(viewModelName) ==  true)
			{
				throw new ArgumentNullException("viewModelName");
			}

			Type returnType = null;
				
			switch (viewModelName)
			{
		 		case "DecimalNumbersTests":
					returnType = typeof(DecimalNumbersTestsViewModel);
					break;
				default:
					// Only "DecimalNumbersTests" is supported; any other view model name throws.
					throw new ArgumentException(string.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
			}
			
			return returnType;
			
		}
		
		public override void AddScriptsFiles()
        {
			AddScriptFile( "Scripts\\MDATests\\MDATestsDecimalNumbersTests");
}
	}
}
