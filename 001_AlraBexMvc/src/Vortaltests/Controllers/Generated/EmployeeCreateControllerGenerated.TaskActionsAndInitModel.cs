using AlraBex.Mvc.Vortaltests.Controllers;
using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Services.Contracts.Vortaltests;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    public abstract partial class EmployeeCreateControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.Vortaltests.Models.EmployeeCreateModel>
    {

        #region Overriden
    	/// <summary>
    	/// Builds the relative update link; the current perspective goes in the query string so the
    	/// link reopens the same perspective.
    	/// </summary>
    	protected virtual string GetUpdateHyperLink()
    	{
    		System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
    		sbuilder.Append("Vortaltests/EmployeeCreate/Update");
    		sbuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
    		return sbuilder.ToString();
    	}
    	
    	/// <summary>
    	/// Returns null when there is no model or the init action is neither View nor Update, so
    	/// callers must accept a missing link.
    	/// </summary>
    	protected override string GetHyperLink()
    	{
    		string hyperLink = null;
    		if (Model != null)
    		{
    			switch (Model.InitAction)
    			{
    				case EmployeeCreateInitActionEnum.View:
    				hyperLink = GetViewHyperLink();
    				break;
    				
    				case EmployeeCreateInitActionEnum.Update:
    				hyperLink = GetUpdateHyperLink();
    				break;
    			}
    		}
    		return hyperLink;
    	}

    	/// <summary>
    	/// With no model the create page id is used; with a model whose perspective matches no
    	/// case, the result is null.
    	/// </summary>
    	protected override string GetPageId()
    	{
    		string pageId = null;
    		if (Model != null)
    		{
    			switch (Model.CurrentPerspective) 
    			{
    				case EmployeeCreatePerspectiveEnum.Create:
    				pageId = "20000433";
    				break;
    				
    				case EmployeeCreatePerspectiveEnum.Update:
    				pageId = "20000442";
    				break;
    				
    				case EmployeeCreatePerspectiveEnum.View:
    				pageId = "20000451";
    				break;
    			}
    		}
    		else
    		{
    			pageId = "20000433";
    		}
    		return pageId;
    	}
    	
    	/// <summary>
    	/// Unlike GetPageId, a null model gives a null package id, so there is no fallback to the
    	/// create package.
    	/// </summary>
    	protected override string GetPackageId()
    	{
    		string packageId = null;
    		if (Model != null)
    		{
    			switch (Model.CurrentPerspective) {
    				case EmployeeCreatePerspectiveEnum.Create:
    				packageId = "FenlalioTests.20000433";
    				break;
    				
    				case EmployeeCreatePerspectiveEnum.Update:
    				packageId = "FenlalioTests.20000442";
    				break;
    				
    				case EmployeeCreatePerspectiveEnum.View:
    				packageId = "FenlalioTests.20000451";
    				break;
    			}
    		}
    		return packageId;
    	}
    	#endregion Overriden


		#region Actions

    	/// <summary>
    	/// AddTask
    	/// </summary>
    	[AcceptVerbs(HttpVerbs.Get)]
    	public  ActionResult AddTask()
    	{
    		// Action Result
    		ActionResult actionResult = new EmptyResult();
    		
			

            // check if the credits are enough for exewcute the action
            if (HasCreditsToPerformAction("EmployeeCreate.AddTask"))
            {

        		// Execute before action
        		if (ExecuteBeforeActionMetaAction("AddTask"))
        		{
    	    		// The after-action step and crediting run only when the before-action step
    	    		// succeeds, so a failed precondition never uses credits.
    	    		actionResult = AddTaskInternal();
        			
        			// Execute after action
        			ExecuteAfterActionMetaAction("AddTask");
        			// Credits are recorded only after a successful action, so a failed add costs
        			// nothing even though it was allowed to run.
        			if (IsActionSuccesful())
        			{

                        // credit the view action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmployeeCreate.AddTask", "EmployeeCreate", "AlraBex");

        			}

        		}
        		else // Execute before action failed
        		{
        			// Ajax callers get an EmptyResult plus the panel message; only full-page
        			// requests re-render the whole view.
        			AddExecuteBeforeActionFailedMessage("AddTask");

    				// If is not an ajax request, return to the view
    				if (!Request.IsAjaxRequest())
    				{
    					// The entire view must be reloaded so all elements (must be) are initialized
    					InitializeElements();
    					// Return view
    					actionResult = View(ViewName, Model);
    				}
        		}
            }
            else
            {
                // Add message to panel (credits not enough)
                AddCreditsInsufficientMessage();

	    		// If credits are insufficient, and is not an ajax request, return to the view
				if (!Request.IsAjaxRequest())
				{
					// The entire view must be reloaded so all elements (must be) are initialized
					InitializeElements();
					// Return view
					actionResult = View(ViewName, Model);
				}
            }
    		
    		
    		// Stays an EmptyResult for Ajax requests that were refused for credits or by the
    		// before-action step.
    		return actionResult;

    	}

    	/// <summary>
    	/// Default behaviour re-renders the full view; the concrete controller overrides it to
    	/// render only the task element.
    	/// </summary>
    	protected virtual ActionResult AddTaskInternal()
    	{
    		InitializeElements();
    		InitializeViewActions();
    		return View(ViewName, Model);
    	}


    	/// <summary>
    	/// RemoveTask
    	/// </summary>
    	[AcceptVerbs(HttpVerbs.Get)]
    	public  ActionResult RemoveTask(long? taskId)
    	{
    		
    		// Set bound variables 
    		_removeTaskTaskId = taskId;
    		
    		// if ModelStorage enabled, process bound variables and update currentcontext url to match ModelStorageUrl
    		if (ModelStorageEnabled)
    		{
    			// Runs before the credit check so the bound task id is processed and the context
    			// url matches the stored model even if the action is refused.
    			ProcessRemoveTaskBoundArguments();
    			UpdateCurrentContextUrl();
    		}

    		// Action Result
    		ActionResult actionResult = new EmptyResult();
    		
			

            // check if the credits are enough for exewcute the action
            if (HasCreditsToPerformAction("EmployeeCreate.RemoveTask"))
            {

        		// Execute before action
        		if (ExecuteBeforeActionMetaAction("RemoveTask"))
        		{
    	    		// Uses the task id stored above, so _removeTaskTaskId must be set before this
    	    		// call.
    	    		actionResult = RemoveTaskInternal();
        			
        			// Execute after action
        			ExecuteAfterActionMetaAction("RemoveTask");
        			if (IsActionSuccesful())
        			{

                        // credit the view action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmployeeCreate.RemoveTask", "EmployeeCreate", "AlraBex");

        			}

        		}
        		else // Execute before action failed
        		{
        			AddExecuteBeforeActionFailedMessage("RemoveTask");

    				// If is not an ajax request, return to the view
    				if (!Request.IsAjaxRequest())
    				{
    					// The entire view must be reloaded so all elements (must be) are initialized
    					InitializeElements();
    					// Return view
    					actionResult = View(ViewName, Model);
    				}
        		}
            }
            else
            {
                // Add message to panel (credits not enough)
                AddCreditsInsufficientMessage();

	    		// If credits are insufficient, and is not an ajax request, return to the view
				if (!Request.IsAjaxRequest())
				{
					// The entire view must be reloaded so all elements (must be) are initialized
					InitializeElements();
					// Return view
					actionResult = View(ViewName, Model);
				}
            }
    		
    		
    		return actionResult;

    	}

    	protected virtual ActionResult RemoveTaskInternal()
    	{
    		InitializeElements();
    		InitializeViewActions();
    		return View(ViewName, Model);
    	}
		/// <summary>
		/// Hook for subclasses; it does nothing here.
		/// </summary>
		protected virtual void ProcessRemoveTaskBoundArguments()
		{
		}


    	/// <summary>
    	/// GridTasksOrderBy
    	/// </summary>
    	[AcceptVerbs(HttpVerbs.Get)]
    	public  ActionResult GridTasksOrderBy(string columnId, string sort)
    	{
    		// Action Result
    		ActionResult actionResult = new EmptyResult();
    		
			

    		// Unlike the other actions, sorting skips the credit and before/after-action checks
    		// and is never credited.
    		actionResult = GridTasksOrderByInternal(columnId, sort);
    		
    		
    		return actionResult;

    	}

    	protected virtual ActionResult GridTasksOrderByInternal(string columnId, string sort)
    	{
    		// Default sort does nothing; a subclass must override it for ordering to have any
    		// effect.
    		return new EmptyResult();
    	}




        #endregion Actions

		#region Init Model
		/// <summary>
		/// When AvoidCallingInitTransaction is set, neither the service nor the page label is
		/// touched and the model keeps its current values.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction) {
				InitEmployeeCreateModelResponseMessage initEmployeeCreateModelResponseMessage = null;
				using(VortaltestsServiceClient vortaltestsServiceClient = new VortaltestsServiceClient())
				{
					  InitEmployeeCreateModelRequestMessage initEmployeeCreateModelRequestMessage = new InitEmployeeCreateModelRequestMessage(CurrentUserContext);
					  FillInitModelRequestMessage(initEmployeeCreateModelRequestMessage);
					  // The client is disposed before FillModel runs, so FillModel must rely only
					  // on the response object.
					  initEmployeeCreateModelResponseMessage  = vortaltestsServiceClient.InitEmployeeCreateModel(initEmployeeCreateModelRequestMessage);
				}
				// Assumes a non-null response; a null response would throw inside FillModel.
				FillModel(initEmployeeCreateModelResponseMessage);

				// Fill screen control properties
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Employee Edit")); // Page label
			}
		}
		
        /// <summary>
        /// Each field is copied only when the response supplies it, so missing values leave the
        /// existing model values in place.
        /// </summary>
        protected virtual void FillModel(InitEmployeeCreateModelResponseMessage resp)
        {

			if (resp.CurrentEmployee != null)
			{
            	Model.CurrentEmployee.Value = VortaltestsModelsAdapter.Transform(Model.CurrentEmployee.Value, resp.CurrentEmployee);
            	// Setting OriginalValue to the loaded value gives a baseline for later comparison.
            	Model.CurrentEmployee.OriginalValue = Model.CurrentEmployee.Value;
			}


			// Empty lists are ignored as well as null ones, so an empty role list never clears
			// roles already in the model.
			if (resp.RolesList != null && resp.RolesList.Count > 0)
			{
        		Model.RolesList.Value = VortaltestsModelsAdapter.Transform(Model.RolesList.Value, resp.RolesList); 
				Model.RolesList.OriginalValue = Model.RolesList.Value;
			}


			if (resp.CurrentTask != null)
			{
            	Model.CurrentTask.Value = VortaltestsModelsAdapter.Transform(Model.CurrentTask.Value, resp.CurrentTask);
            	Model.CurrentTask.OriginalValue = Model.CurrentTask.Value;
			}


			if (resp.TasksEnum != null && resp.TasksEnum.Count > 0)
			{
        		Model.TasksEnum.Value = VortaltestsModelsAdapter.Transform(Model.TasksEnum.Value, resp.TasksEnum); 
				Model.TasksEnum.OriginalValue = Model.TasksEnum.Value;
			}


			if (resp.PasswordText != null)
			{
				Model.PasswordText.Value = resp.PasswordText;
				Model.PasswordText.OriginalValue = Model.PasswordText.Value;
			}

            OnAfterFillModel();
        }

        /// <summary>
        /// For any init action other than View or Update the request is sent without an id or
        /// action name.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitEmployeeCreateModelRequestMessage req)
        {
			if (Model.InitAction == EmployeeCreateInitActionEnum.View)
			{
				req.Id = _viewId;
				req.ControllerInitActionName = EmployeeCreateInitActionEnum.View.ToString();
			}
			else if (Model.InitAction == EmployeeCreateInitActionEnum.Update)
			{
				req.Id = _updateId;
				req.ControllerInitActionName = EmployeeCreateInitActionEnum.Update.ToString();
			}
        }

 		#endregion Init Model

    }
}
