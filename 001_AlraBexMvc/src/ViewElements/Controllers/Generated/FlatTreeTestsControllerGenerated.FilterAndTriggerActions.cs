/*
 * Adds filter and trigger actions to FlatTreeTestsControllerGenerated, all running one pipeline: a
 * context URL update under model storage, a credit check, the before meta action, an overridable
 * Internal method, the after meta action, and a credited view on success. AddFilter and
 * RemoveFilter accept only POST and save their filter string to a field first. TriggerChoiceOne
 * and TriggerChoiceTwo accept GET, take no argument and have no bound-argument hook. For
 * RemoveLine, this part holds its Internal method and its bound-argument hook.
 */
#region ActionResults

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class FlatTreeTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.FlatTreeTestsModel>
    {
        /// <summary>
        /// Because this action is restricted to POST, a GET request for AddFilter does not select
        /// it.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult AddFilter(string filter)
        {
            // The filter is saved before any check, so the hook and the Internal method read the
            // same value. It is null when the request carries no filter field.
            this._addFilterFilter = filter;

            if (this.ModelStorageEnabled)
            {
                this.ProcessAddFilterBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Credits are checked under "FlatTreeTests.AddFilter". With too few, a message is
            // added and only non-AJAX requests get the view.
            if (HasCreditsToPerformAction("FlatTreeTests.AddFilter"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddFilter"))
                {
                    result = this.AddFilterInternal();
                    this.ExecuteAfterActionMetaAction("AddFilter");
                    if (IsActionSuccesful())
                    {
                        // The view is recorded under ScreenCode plus ".FlatTreeTests.AddFilter",
                        // and only after IsActionSuccesful reports success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.AddFilter", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddFilter");
                    // An AJAX post that fails the before meta action gets the EmptyResult set
                    // above; the failure message is still added.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds elements and view actions and renders the whole view; this body does not read
        /// _addFilterFilter.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AddFilterInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        protected virtual void ProcessAddFilterBoundArguments()
        {
            // The argument binds no model attribute; it stays in its field for AddFilterInternal.
        }

        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult RemoveFilter(string filter)
        {
            this._removeFilterFilter = filter;

            if (this.ModelStorageEnabled)
            {
                this.ProcessRemoveFilterBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("FlatTreeTests.RemoveFilter"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveFilter"))
                {
                    result = this.RemoveFilterInternal();
                    this.ExecuteAfterActionMetaAction("RemoveFilter");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.RemoveFilter", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveFilter");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Same body as AddFilterInternal; this body does not read _removeFilterFilter.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RemoveFilterInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        protected virtual void ProcessRemoveFilterBoundArguments()
        {
            // The argument binds no model attribute; it stays in its field for RemoveFilterInternal.
        }

        /// <summary>
        /// Builds elements and view actions, then returns the whole view with the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RemoveLineInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        protected virtual void ProcessRemoveLineBoundArguments()
        {
            // The argument binds no model attribute; it stays in its field for RemoveLineInternal.
        }

        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult TriggerChoiceOne()
        {
            if (this.ModelStorageEnabled)
            {
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit key "FlatTreeTests.TriggerChoiceOne" is checked before the before meta
            // action, and it is recorded with the screen code prefix on success.
            if (HasCreditsToPerformAction("FlatTreeTests.TriggerChoiceOne"))
            {
                if (this.ExecuteBeforeActionMetaAction("TriggerChoiceOne"))
                {
                    result = this.TriggerChoiceOneInternal();
                    this.ExecuteAfterActionMetaAction("TriggerChoiceOne");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.TriggerChoiceOne", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("TriggerChoiceOne");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// This method is reached only after both the credit check and the before meta action pass.
        /// It builds elements and view actions, then returns the whole view.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult TriggerChoiceOneInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }

        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult TriggerChoiceTwo()
        {
            if (this.ModelStorageEnabled)
            {
                this.UpdateCurrentContextUrl();
            }

            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("FlatTreeTests.TriggerChoiceTwo"))
            {
                if (this.ExecuteBeforeActionMetaAction("TriggerChoiceTwo"))
                {
                    result = this.TriggerChoiceTwoInternal();
                    this.ExecuteAfterActionMetaAction("TriggerChoiceTwo");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeTests.TriggerChoiceTwo", "FlatTreeTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("TriggerChoiceTwo");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Builds elements and view actions, then returns the whole view with the current model.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult TriggerChoiceTwoInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            System.Web.Mvc.ActionResult result = this.View(this.ViewName, this.Model);
            return result;
        }
    }
}

#endregion
