/*
 * Copies request arguments into the shared EmployeeManagementModel for the index, paging-style and
 * go-to-page actions, builds a link that reproduces the current search, and maps the model's
 * perspective to page and package ids. Each public action first stores its arguments in its own
 * set of fields. It then applies them through the matching Process...BoundArguments method:
 * directly when model storage is enabled, or as a callback passed to InitializeModel when there is
 * no model yet. After that, a credit check and a before-action hook gate the Internal method. The
 * after-action hook follows, and the view is credited on success. The parameterless overloads
 * forward the Default perspective with every other argument null.
 */
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using AlraBex.Mvc.Vortaltests.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.DTO;
    using Fenlalio.Translator.Services.Contracts;
    using AlraBex.Services.Contracts;
    using AlraBex.Services.Contracts.Vortaltests;
    using AlraBex.Mvc.Vortaltests.Controllers;
    using NextWay.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System.Web.Mvc.Ajax;
    
    
    public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
    {
        
        /// <summary>
        /// Copies the _index* fields onto the model, reading SearchCriteria.Value without a check,
        /// so the model's search criteria must already exist when this runs.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is replaced only when one was given, so a request without it keeps
            // whatever perspective the model already had.
            if (_givenPerspective.HasValue)
            {
                base.Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Every search field below is assigned as-is, including nulls, so a field the request
            // left out replaces the model's earlier value with null.
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            base.Model.PageNumber.Value = _indexPageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            base.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            base.Model.SearchExecuted.Value = _indexSearchExecuted;
            base.Model.SearchCriteria.Value.Name.Value = _indexName;
        }
        
        /// <summary>
        /// Builds the relative link that reproduces the current search. Only fields that have a
        /// value are added, so with only a perspective set the result is just
        /// "Vortaltests/EmployeeManagement/Index?Perspective=Default".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder queryStringBuilder = new System.Text.StringBuilder();
            queryStringBuilder.Append("Vortaltests/EmployeeManagement/Index");
            // The perspective is always written first with '?'. Because isFirstQueryParam starts
            // false and is never set true, every later parameter is prefixed with '&'.
            queryStringBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            bool isFirstQueryParam = false;
            // Fields inside SearchCriteria need both the criteria wrapper and the field itself to
            // have a value; the rest only need their own wrapper to. The parameters follow the
            // same order that ProcessIndexBoundArguments assigns them in.
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.AllWords2Search.HasValue))
            {
                queryStringBuilder.Append(isFirstQueryParam ? '?' : '&');
                // The wrapper object itself is passed to AppendFormat, so the text in the link is
                // whatever that wrapper formats to.
                queryStringBuilder.AppendFormat("AllWords2Search={0}", base.Model.SearchCriteria.Value.AllWords2Search);
                isFirstQueryParam = false;
            }
            if (base.Model.PageNumber.HasValue)
            {
                queryStringBuilder.Append(isFirstQueryParam ? '?' : '&');
                queryStringBuilder.AppendFormat("PageNumber={0}", base.Model.PageNumber);
                isFirstQueryParam = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.StartIdx.HasValue))
            {
                queryStringBuilder.Append(isFirstQueryParam ? '?' : '&');
                queryStringBuilder.AppendFormat("StartIdx={0}", base.Model.SearchCriteria.Value.StartIdx);
                isFirstQueryParam = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.EndIdx.HasValue))
            {
                queryStringBuilder.Append(isFirstQueryParam ? '?' : '&');
                queryStringBuilder.AppendFormat("EndIdx={0}", base.Model.SearchCriteria.Value.EndIdx);
                isFirstQueryParam = false;
            }
            if (base.Model.CurrentPagingStyle.HasValue)
            {
                queryStringBuilder.Append(isFirstQueryParam ? '?' : '&');
                queryStringBuilder.AppendFormat("CurrentPagingStyle={0}", base.Model.CurrentPagingStyle);
                isFirstQueryParam = false;
            }
            if (base.Model.DisplayAdvancedParams.HasValue)
            {
                queryStringBuilder.Append(isFirstQueryParam ? '?' : '&');
                queryStringBuilder.AppendFormat("DisplayAdvancedParams={0}", base.Model.DisplayAdvancedParams);
                isFirstQueryParam = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                queryStringBuilder.Append(isFirstQueryParam ? '?' : '&');
                queryStringBuilder.AppendFormat("OrderParam={0}", base.Model.SearchCriteria.Value.OrderParam);
                isFirstQueryParam = false;
            }
            if (base.Model.SearchExecuted.HasValue)
            {
                queryStringBuilder.Append(isFirstQueryParam ? '?' : '&');
                queryStringBuilder.AppendFormat("SearchExecuted={0}", base.Model.SearchExecuted);
                isFirstQueryParam = false;
            }
            if ((base.Model.SearchCriteria.HasValue && base.Model.SearchCriteria.Value.Name.HasValue))
            {
                queryStringBuilder.Append(isFirstQueryParam ? '?' : '&');
                queryStringBuilder.AppendFormat("Name={0}", base.Model.SearchCriteria.Value.Name);
                isFirstQueryParam = false;
            }
            return queryStringBuilder.ToString();
        }
        
        /// <summary>
        /// A link is produced only for a model whose InitAction is FreshStarting; any other init
        /// action, or a null model, gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            if (((base.Model != null) 
                        && (base.Model.InitAction == Fenlalio.CommonLibrary.Services.Contracts.DTO.Models.InitAction.FreshStarting)))
            {
                link = GetIndexHyperLink();
            }
            return link;
        }
        
        protected override bool IsMvcManagement()
        {
            return true;
        }
        
        protected override string GetPageId()
        {
            // With a null model the Default page id is returned. A model whose perspective is
            // neither Default nor LastModified falls through both branches and returns null.
            string pageid = null;
            if ((base.Model != null))
            {
                if ((base.Model.CurrentPerspective == EmployeeManagementPerspectiveEnum.Default))
                {
                    pageid = "20000460";
                }
                else if ((base.Model.CurrentPerspective == EmployeeManagementPerspectiveEnum.LastModified))
                {
                    pageid = "20000479";
                }
            }
            else
            {
                pageid = "20000460";
            }
            return pageid;
        }
        
        /// <summary>
        /// Unlike GetPageId, a null model yields null here rather than the Default package. Each
        /// package id is "SybeTec." followed by the page id of the same perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if ((base.Model != null))
            {
                if ((base.Model.CurrentPerspective == EmployeeManagementPerspectiveEnum.Default))
                {
                    packageId = "SybeTec.20000460";
                }
                else if ((base.Model.CurrentPerspective == EmployeeManagementPerspectiveEnum.LastModified))
                {
                    packageId = "SybeTec.20000479";
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// Handles a paging-style change sent by GET or POST, with the full set of search and
        /// paging values carried in the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
                    System.Nullable<EmployeeManagementPerspectiveEnum> perspective, 
                    string allWords2Search, 
                    System.Nullable<int> pageNumber, 
                    System.Nullable<long> startIdx, 
                    System.Nullable<long> endIdx, 
                    System.Nullable<int> currentPagingStyle, 
                    System.Nullable<bool> displayAdvancedParams, 
                    System.Nullable<EmployeeSearchOrderParamDataContract> orderParam, 
                    System.Nullable<bool> searchExecuted, 
                    string name)
        {
            // The arguments go into fields instead of being applied directly, because
            // ProcessChangePagingStyleBoundArguments takes no parameters and is also handed to
            // InitializeModel as a callback that reads these fields later.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            // With model storage on, the arguments are written onto the current model right away
            // and the context URL is refreshed, so it reflects the new values.
            if (ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // With model storage off, initialization and binding happen only when there is no
            // model yet. An existing model is left as it is, and this request's arguments are not
            // copied onto it.
            if (ModelStorageEnabled == false)
            {
                if ((base.Model == null))
                {
                    if ((_currentPerspective.HasValue == false))
                    {
                        _currentPerspective = perspective;
                    }
                    // The first argument is false and the binding method is passed as the
                    // callback, so the request values are applied while the model is built. Only
                    // after that is CurrentPageName set on the new model.
                    this.InitializeModel(false, this.ProcessChangePagingStyleBoundArguments);
                    base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Employee Management"));
                }
            }
            // Stays an EmptyResult when a check fails on an AJAX request, so such a request only
            // gets the message added to the model, not a rendered view.
            ActionResult actionResult = new EmptyResult();
            // The credit check runs before the before-action hook. The hook runs only when credits
            // suffice, and ChangePagingStyleInternal runs only when both pass.
            if (base.HasCreditsToPerformAction("EmployeeManagement.ChangePagingStyle") == false)
            {
                base.AddCreditsInsufficientMessage();
                if ((base.Request.IsAjaxRequest() == false))
                {
                    // For a full-page request the elements are initialized before rendering, so
                    // the view can show the rejection message with the current model.
                    this.InitializeElements();
                    actionResult = base.View(ViewName, base.Model);
                }
            }
            else if ((this.ExecuteBeforeActionMetaAction("ChangePagingStyle") == false))
            {
                this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                if ((base.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = base.View(ViewName, base.Model);
                }
            }
            else
            {
                actionResult = ChangePagingStyleInternal();
                // The after-action hook runs whatever the internal result was. Crediting below
                // happens only when IsActionSuccesful reports success.
                this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                if (base.IsActionSuccesful())
                {
                    // The credited key carries the ScreenCode prefix, while the check above uses
                    // the bare name. For a ScreenCode of "X" the key becomes
                    // "X.EmployeeManagement.ChangePagingStyle".
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EmployeeManagement.ChangePagingStyle"), "EmployeeManagement", "AlraBex");
                }
            }
            return actionResult;
        }

        public ActionResult ChangePagingStyle()
        {
            // Forwards the Default perspective with all search and paging values null. With model
            // storage on, those nulls are written over the model's current search values.
            return ChangePagingStyle(new System.Nullable<EmployeeManagementPerspectiveEnum>(EmployeeManagementPerspectiveEnum.Default), null, default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<EmployeeSearchOrderParamDataContract>), default(System.Nullable<bool>), null);
        }

        
        /// <summary>
        /// Applies the _changePagingStyle* fields in the same order as the index binding. The
        /// perspective is not assigned here; the action only keeps it in _currentPerspective.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            base.Model.PageNumber.Value = _changePagingStylePageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            base.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            base.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            base.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
        }

        /// <summary>
        /// Follows the same flow as ChangePagingStyle with its own field set and action name. It
        /// adds one extra step when it has to build a fresh model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(
                    System.Nullable<EmployeeManagementPerspectiveEnum> perspective, 
                    string allWords2Search, 
                    System.Nullable<int> pageNumber, 
                    System.Nullable<long> startIdx, 
                    System.Nullable<long> endIdx, 
                    System.Nullable<int> currentPagingStyle, 
                    System.Nullable<bool> displayAdvancedParams, 
                    System.Nullable<EmployeeSearchOrderParamDataContract> orderParam, 
                    System.Nullable<bool> searchExecuted, 
                    string name)
        {
            // These fields are read later by ProcessResultListGoToPageBoundArguments, either right
            // away or from inside InitializeModel, so they must be set before either path runs.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            if (ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (ModelStorageEnabled == false)
            {
                if ((base.Model == null))
                {
                    if ((_currentPerspective.HasValue == false))
                    {
                        _currentPerspective = perspective;
                    }
                    // Set only on this path and before InitializeModel, so the flag is already in
                    // place while the new model is initialized. ChangePagingStyle does not set it.
                    AvoidCallingInitTransaction = true;
                    this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments);
                    base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Employee Management"));
                }
            }
            ActionResult actionResult = new EmptyResult();
            // The same gating order applies here: credits first, then the before-action hook, and
            // the internal step only when both pass.
            if (base.HasCreditsToPerformAction("EmployeeManagement.ResultListGoToPage") == false)
            {
                base.AddCreditsInsufficientMessage();
                if ((base.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = base.View(ViewName, base.Model);
                }
            }
            else if ((this.ExecuteBeforeActionMetaAction("ResultListGoToPage") == false))
            {
                this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                if ((base.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = base.View(ViewName, base.Model);
                }
            }
            else
            {
                // ResultListGoToPageInternal supplies the result. The after-action hook then runs
                // even if that step did not succeed.
                actionResult = ResultListGoToPageInternal();
                this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                if (base.IsActionSuccesful())
                {
                    // Credits the view under the ScreenCode-prefixed key, and only when the action
                    // reported success.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EmployeeManagement.ResultListGoToPage"), "EmployeeManagement", "AlraBex");
                }
            }
            return actionResult;
        }

        public ActionResult ResultListGoToPage()
        {
            // Default entry point with no arguments: Default perspective and every other value
            // null, bound in the same way as an explicit request.
            return ResultListGoToPage(new System.Nullable<EmployeeManagementPerspectiveEnum>(EmployeeManagementPerspectiveEnum.Default), null, default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<EmployeeSearchOrderParamDataContract>), default(System.Nullable<bool>), null);
        }

        
        /// <summary>
        /// Copies the _resultListGoToPage* fields onto the model, including nulls. It assumes
        /// SearchCriteria.Value exists and leaves the model's perspective untouched.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            base.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            base.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            base.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            base.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            base.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            base.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            base.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            base.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            base.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
        }
    }
}
