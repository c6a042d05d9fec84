/*
 * Builds the task-grid cell elements for one row (a name span and a remove link that calls
 * RemoveTask over Ajax), returns perspective-specific placeholder texts, and implements the View,
 * Update, SaveTask and SaveEmp actions. Each public action runs the same pipeline: it prepares the
 * model, checks credits, runs the before-action hook, calls an overridable Internal method, runs
 * the after-action hook, and records credit use only when the action reports success. When a gate
 * fails, a message is added and non-Ajax requests rebuild the elements and render the full view,
 * while Ajax requests get an EmptyResult. Cached element fields are shared state that
 * CleanElements drops.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;

//---------------USING_SECTION-------
using System.Web;



using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Collections;


using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
//-------------USING_SECTION_END-------
using AlraBex.Mvc.Vortaltests.Models;
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    //Controller interface for elements and actions
    public abstract partial class EmployeeCreateControllerGenerated : AlraBexControllerBase<EmployeeCreateModel>
    {
	                                        //-----InitializeAllElements-------
        //Element frmmainform.fdsFsTasks.fdsFsAllTasks.grdGridTasks.tdTdName.spnSpnName
        public virtual MVCViewSpan InitializemainformFsTasksFsAllTasksGridTasksTdNameSpnNameElement(MVCViewElement tdNameColumn, TaskModelValueNode item, int rowIdxGridTasks)
        {
            // The row index is appended to the Id so each grid row gets its own span, e.g.
            // rowIdxGridTasks 3 gives an Id ending in "_3"; ValueNode is a lambda, so it reads
            // item.Value.Name each time it is evaluated rather than once here.
            var elementName = new MVCViewSpan(null)
            {
                Controller = this,
			    Id = string.Format("frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks_tdTdName_spnSpnName_{0}", rowIdxGridTasks),
			    ValueNode = () => item.Value.Name,
			    ParentElement = tdNameColumn
			};  
			// Text is filled only when the row holds a value and its Name node has a value;
			// otherwise the span gets null text.
			elementName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			// When the text is a format wrapper, each format argument becomes one object in the
			// data-sentencevalues attribute, and an argument without a value is sent as an empty
			// string; e.g. two arguments where the second is unset give two entries, the second
			// with sentenceValueToAttach "".
			if (elementName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
				var sentenceValuesmainformFsTasksFsAllTasksGridTasksTdNameSpnName = new List<object>(); 
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatmainformFsTasksFsAllTasksGridTasksTdNameSpnName = (elementName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> argumentValue in stringFormatmainformFsTasksFsAllTasksGridTasksTdNameSpnName.Values)
                {
					sentenceValuesmainformFsTasksFsAllTasksGridTasksTdNameSpnName.Add(new { classNameParserToJS = "", sentenceValueToAttach = argumentValue.HasValue ? argumentValue.Value : string.Empty });
                }
				elementName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesmainformFsTasksFsAllTasksGridTasksTdNameSpnName);
			}
			// Only a non-null, enabled Name node gets a NodeId, and its identifier name is the
			// same row-suffixed string as the span Id, which ties the node to this row's element.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                    identifier.Name = string.Format("frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks_tdTdName_spnSpnName_{0}", rowIdxGridTasks);
                    item.Value.Name.NodeId = identifier;
            }
            return elementName;
        }
        //Element frmmainform.fdsFsTasks.fdsFsAllTasks.grdGridTasks.tdTdRemove.lnklnkRemove
        public virtual MVCViewLink InitializemainformFsTasksFsAllTasksGridTasksTdRemovelnkRemoveElement(MVCViewElement tdRemoveColumn, TaskModelValueNode item, int rowIdxGridTasks)
        {
            // One wrapper is shared by HelpText, Title and Text, so all three show the same
            // string.
            var hintText = new StringValueWrapper("Remove");
            // The constructor string is passed as is, and the Id again carries the row index so
            // each row's link is distinct.
            var elementlnkRemove = new MVCViewLink("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks_tdTdRemove_lnklnkRemove@")
            {
                Controller = this,
			    Id = string.Format("frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks_tdTdRemove_lnklnkRemove_{0}", rowIdxGridTasks),
			    ParentElement = tdRemoveColumn,
			    HelpText = hintText,
			    Title = hintText,
			    Text = hintText,
			    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{
				    return false;
			    })
			};
			 // Same argument serialization as the name span, applied to the link text.
			 if (elementlnkRemove.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
				var sentenceValuesmainformFsTasksFsAllTasksGridTasksTdRemoveLnkRemove = new List<object>(); 
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatmainformFsTasksFsAllTasksGridTasksTdRemoveLnkRemove = (elementlnkRemove.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> argumentValue in stringFormatmainformFsTasksFsAllTasksGridTasksTdRemoveLnkRemove.Values)
                {
					sentenceValuesmainformFsTasksFsAllTasksGridTasksTdRemoveLnkRemove.Add(new { classNameParserToJS = "", sentenceValueToAttach = argumentValue.HasValue ? argumentValue.Value : string.Empty });
                }
				elementlnkRemove.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesmainformFsTasksFsAllTasksGridTasksTdRemoveLnkRemove);
			}
			// The click trigger calls RemoveTask on this controller with an Ajax GET and blocks
			// the form while it runs; item.Value.Id is read here without a HasValue check, so this
			// method expects a row that holds a value.
			elementlnkRemove.OnClick.Add(new MVCViewElementCallActionTrigger()
			{
				AreaName = AREA_NAME,
				ControllerName = "EmployeeCreate",
				ActionName = "RemoveTask",
				UseAjax= true,
                BlockForm = true,
                Method=HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument() { Name = "taskId", Value = item.Value.Id  }
                 })
			});
			// The link is passed along with the "EmployeeCreate.RemoveTask" key, the same
			// action-key form the credit checks in this class use.
			this.GetServiceActionConfiguration(new string[] { "EmployeeCreate.RemoveTask" }, elementlnkRemove);
            return elementlnkRemove;
        }        
        /// <summary>
        /// The base elements are built first, then the main form, and OnAfterInitializeElements
        /// runs last so it sees all of them.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            //Perspectives placeholders
            	InitializemainformElement();
            OnAfterInitializeElements();
        }
		/// <summary>
		/// Only the "Title" key in the Update or View perspective yields a value; any other key or
		/// perspective returns null. When an element is given, its sentence code is set as well,
		/// e.g. Update with "Title" returns the Update text and sets the Update_Title code, while
		/// View with any other key returns null and leaves the element alone.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholderValue = null; 
			switch (Model.CurrentPerspective)
            {
				case EmployeeCreatePerspectiveEnum.Update:
				    if (key == "Title")
                    {
						placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Prespective");  
						if (element != null)
                        {
							element.SetSentenceCode("AlraBex.Vortaltests.EmployeeCreate.Update_Title");
						}
					}
					break;
				case EmployeeCreatePerspectiveEnum.View:
				    if (key == "Title")
                    {
						placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Prespective");  
						if (element != null)
                        {
							element.SetSentenceCode("AlraBex.Vortaltests.EmployeeCreate.View_Title");
						}
					}
					break;
            }
			return placeholderValue;
		}
		/// <summary>
		/// Same switch as the placeholder value, but a matched case returns an empty-string
		/// wrapper, so callers can tell "no override" (null) from "empty help text".
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeHolderHelpText = null;
			switch (Model.CurrentPerspective)
            {
				case EmployeeCreatePerspectiveEnum.Update:
				    if (key == "Title")
                    {
						placeHolderHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");  
					}
					break;
				case EmployeeCreatePerspectiveEnum.View:
				    if (key == "Title")
                    {
						placeHolderHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");  
					}
					break;
            }
			return placeHolderHelpText;
		}
		/// <summary>
		/// Same shape as the help-text lookup: an empty wrapper for "Title" in Update or View, null
		/// otherwise.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeHolderToolTip= null;
			switch (Model.CurrentPerspective)
            {
				case EmployeeCreatePerspectiveEnum.Update:
				    if (key == "Title")
                    {
						placeHolderToolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");  
					}
					break;
				case EmployeeCreatePerspectiveEnum.View:
				    if (key == "Title")
                    {
						placeHolderToolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");  
					}
					break;
            }
			return placeHolderToolTip;
		}
        
        /// <summary>
        /// Drops the cached element references listed here so a later build does not reuse them;
        /// the per-row grid elements are not cached in fields, since the row methods above build
        /// new ones on each call.
        /// </summary>
        protected virtual void CleanElements()
        {
          _frmmainform = null;
			_frmmainformFdsFsUserInfo = null;
			_frmmainformFdsFsUserInfoSpntitle = null;
			_frmmainformFdsFsEmp = null;
			_frmmainformFdsFsEmpTblTable1 = null;
			_frmmainformFdsFsEmpTblTable1Trrow1 = null;
			_frmmainformFdsFsEmpTblTable1Trrow1Tdcell1Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow1Tdcell1NameSpnspan1Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow1Tdcell2NameTxttext1 = null;
			_frmmainformFdsFsEmpTblTable1Trrow2 = null;
			_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow2Tdcell1NameSpnspan1Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow2Tdcell2NameTxttext1 = null;
			_frmmainformFdsFsEmpTblTable1Trrow3 = null;
			_frmmainformFdsFsEmpTblTable1Trrow3Tdcell1Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow3Tdcell1NameSpnspan1Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow3Tdcell2Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow3Tdcell2NamePwdtext1 = null;
			_frmmainformFdsFsEmpTblTable1Trrow4 = null;
			_frmmainformFdsFsEmpTblTable1Trrow4Tdcell1Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow4Tdcell1NameSpnspan1Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow4Tdcell2Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow4Tdcell2NameSeltext1 = null;
			_frmmainformFdsFsEmpTblTable1Trrow5 = null;
			_frmmainformFdsFsEmpTblTable1Trrow5Tdcell1Name = null;
			_frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave = null;
			_frmmainformFdsFsTasks = null;
			_frmmainformFdsFsTasksBtnAddTask = null;
			_frmmainformFdsFsTasksFdsFsCurrentTask = null;
			_frmmainformFdsFsTasksFdsFsCurrentTaskTxtTaskName = null;
			_frmmainformFdsFsTasksFdsFsCurrentTaskSelcategoryTask = null;
			_frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave = null;
			_frmmainformFdsFsTasksFdsFsAllTasks = null;
        }
	        
        
		/// <summary>
		/// Empty hook; View and Update call it after processing bound arguments whenever model
		/// storage is enabled.
		/// </summary>
		protected override void SetModelDefaultValues()
        {
		}
				
		/// <summary>
		/// Empty hook; View and Update call it right after the model is created and before bound
		/// arguments are processed.
		/// </summary>
		protected override void InitializeModelAttributes()
        {
		}
		
        public ActionResult SaveTask(FormCollection frmData)
        {
	            	
            // A fresh model is built only when storage is off and no model exists yet; with
            // storage on, the existing model is used.
            if (!ModelStorageEnabled && Model == null)
            {
                base.InitializeModel();
            }
		              // Form values are applied before the credit check, so the model already
		              // carries them even when a later gate fails.
		              UpdateValueNodes(frmData);
		mainformUpdateReferenceDataVersionNorm();
		  
            //additional check to prevent mistakenly updates of the model while credit is not validated that the user can make an action
            ActionResult result = new EmptyResult();
            // The credit key is the controller name plus the action name.
            if (HasCreditsToPerformAction("EmployeeCreate.SaveTask"))
            {
                if (ExecuteBeforeActionMetaAction("SaveTask"))
                {
                    result = SaveTaskInternal(frmData);
					ExecuteAfterActionMetaAction("SaveTask");
                    // Credit use is recorded only after the internal action and the after-action
                    // hook have run and the action is reported successful; the recorded key is
                    // ScreenCode followed by ".EmployeeCreate.SaveTask".
                    if (IsActionSuccesful())
                    {
                      Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmployeeCreate.SaveTask", "EmployeeCreate", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveTask");
                    // For Ajax requests the result stays an EmptyResult and only the message is
                    // added; full requests re-render the view with rebuilt elements.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
		}
		 /// <summary>
		 /// By default this only rebuilds the elements and renders the view; an override supplies
		 /// the real save work and its result is what SaveTask returns.
		 /// </summary>
		 protected virtual ActionResult SaveTaskInternal(FormCollection frmData)
        {	
            InitializeElements();
           	return View(ViewName, Model);                    
		}	
        /// <summary>
        /// Same pipeline as SaveTask, with SaveEmp keys for the credit check, the hooks and the
        /// credit record.
        /// </summary>
        public ActionResult SaveEmp(FormCollection frmData)
        {
	            	
            if (!ModelStorageEnabled && Model == null)
            {
                base.InitializeModel();
            }
		              UpdateValueNodes(frmData);
		mainformUpdateReferenceDataVersionNorm();
		  
            //additional check to prevent mistakenly updates of the model while credit is not validated that the user can make an action
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EmployeeCreate.SaveEmp"))
            {
                if (ExecuteBeforeActionMetaAction("SaveEmp"))
                {
                    result = SaveEmpInternal(frmData);
					ExecuteAfterActionMetaAction("SaveEmp");
                    if (IsActionSuccesful())
                    {
                      Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmployeeCreate.SaveEmp", "EmployeeCreate", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveEmp");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
		}
		 /// <summary>
		 /// Default re-renders the view; an override holds the employee save logic.
		 /// </summary>
		 protected virtual ActionResult SaveEmpInternal(FormCollection frmData)
        {	
            InitializeElements();
           	return View(ViewName, Model);                    
		}	
        /// <summary>
        /// Empty hook that none of the actions shown here call.
        /// </summary>
        public virtual void FillModelWithmainformFormData(FormCollection frmData)
        {
        }

		/// <summary>
		/// No-op, but both save actions call it right after form values are applied, so
		/// normalization placed here runs before the credit gate.
		/// </summary>
		private void mainformUpdateReferenceDataVersionNorm()
        {
		}
		
		private void mainformExtensibleAttributesUpdate()
        {     
		}
   	                
     	/// <summary>
     	/// The model takes the init action and perspective held in the controller's fields.
     	/// </summary>
     	protected override EmployeeCreateModel CreateModel()
        {
            return new EmployeeCreateModel(_currentInitAction, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(long? id)
        {
            // The id is stored before any checks, so it is already set when the hooks and
            // InitModel run.
            _viewId = id;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // When no perspective was supplied, the model opens in the View perspective;
                // otherwise the stored value is cast to the perspective enum. The calls around
                // this line run in order: before-instantiation hook, model creation,
                // after-instantiation hook, attributes, bound arguments, defaults, then the
                // context URL.
                Model = new EmployeeCreateModel(EmployeeCreateInitActionEnum.View, _currentPerspective.HasValue ? (EmployeeCreatePerspectiveEnum)_currentPerspective.Value  : EmployeeCreatePerspectiveEnum.View);
                AfterModelInstanciation();
                InitializeModelAttributes();
				ProcessViewBoundArguments();
                SetModelDefaultValues();
				
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            //additional check to prevent mistakenly updates of the model while credit is not validated that the user can make an action
            if (HasCreditsToPerformAction("EmployeeCreate.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
					ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                      Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmployeeCreate.View", "EmployeeCreate", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult ViewInternal()
        {
            // InitModel runs before the redirect check because it can start a redirect itself.
            InitModel();

            //Calling init action may cause us to redirect immediately to other ResourcePage, so we need to check and exit processing in that case 
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Setting AvoidInitializingElements returns the view without building elements or view
            // actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        protected virtual void ProcessViewBoundArguments()
        {
	}
		

        /// <summary>
        /// The link carries only the perspective name, not the id, e.g. the Update perspective
        /// gives "Vortaltests/EmployeeCreate/View?Perspective=Update" through the enum's string
        /// form.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            var builder = new StringBuilder();
            builder.Append("Vortaltests/EmployeeCreate/View");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return builder.ToString();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? id)
        {
	   		// Stored first so the hooks and InitModel can read the id being updated.
	   		_updateId = id;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // Mirrors View, but the model is created with the Update init action and defaults
                // to the Update perspective when none was supplied.
                Model = new EmployeeCreateModel(EmployeeCreateInitActionEnum.Update, _currentPerspective.HasValue ? (EmployeeCreatePerspectiveEnum)_currentPerspective.Value  : EmployeeCreatePerspectiveEnum.Update);
                AfterModelInstanciation();
                InitializeModelAttributes();
				ProcessUpdateBoundArguments();
                SetModelDefaultValues();
				
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            //additional check to prevent mistakenly updates of the model while credit is not validated that the user can make an action
            if (HasCreditsToPerformAction("EmployeeCreate.Update"))
            {
                // Same gates as View: credits first, then the before-action hook; credit use is
                // recorded under ScreenCode plus ".EmployeeCreate.Update" only on success.
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    result = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                      Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EmployeeCreate.Update", "EmployeeCreate", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same steps as ViewInternal: model init, an early EmptyResult on redirect, optional
        /// element and view-action build, then render.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();

            //Calling init action may cause us to redirect immediately to other ResourcePage, so we need to check and exit processing in that case 
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook called during model setup in Update, between InitializeModelAttributes and
        /// SetModelDefaultValues.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
	}
    }
}
