/*
 * Builds an MVC controller base for a screen whose main form holds two buttons, each wired to send
 * an Ajax GET to an action on this same controller. Elements are created lazily:
 * InitializeElements builds the form, the form builds and attaches both buttons, and each element
 * is stored in ViewData under its Id. CleanElements nulls the cached fields so the next
 * initialization rebuilds them. Every public action runs the same sequence: check credits, run the
 * before-meta-action, call a virtual Internal method, run the after-meta-action, and credit the
 * view on success. Model initialization calls TestServiceClient and passes the response to
 * FillModel.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Text;
using AlraBex.Services.Contracts.Test;
using NextWay.Services.Community.Contracts;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the screen controller: derived types override the virtual Internal
    /// methods, element initializers and fill hooks, while the generic argument fixes the model
    /// type used by the base class.
    /// </summary>
    public abstract class ScriptsAndCssSpecificationTestsControllerGenerated : AlraBexControllerBase<ScriptsAndCssSpecificationTestsModel>
    {
        #region Constants
        private const string AREA_NAME = "Test";
        private const string CONTROLLER_NAME = "ScriptsAndCssSpecificationTests";
        private const string VIEW_NAME = "ScriptsAndCssSpecificationTests";
        #endregion

        #region Attributes
        /// <summary>
        /// Nothing in this class assigns this field, so it stays null unless set elsewhere; Index
        /// replaces null with Normal, but CreateModel passes it through unchanged.
        /// </summary>
        private ScriptsAndCssSpecificationTestsPerspectiveEnum? _currentPerspective = null;

        protected MVCViewForm _frmMainForm = null;
        protected MVCViewButton _btnAddTestScript = null;
        protected MVCViewButton _btnAddTestCSS = null;

        /// <summary>
        /// Created on the first call and then reused; this class never adds entries to it, so it
        /// stays empty unless a caller changes the returned list.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

        public override string ReleaseName
        {
            get
            {
                return "AlraBex";
            }
        }
        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        public override string ScreenCode
        {
            get
            {
                return "AlraBex.Test.ScriptsAndCssSpecificationTests";
            }
        }

        /// <summary>
        /// Returns the same list instance on every call, so any change a caller makes to it
        /// persists for the lifetime of this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        #region Elements
        /// <summary>
        /// The null check makes repeated calls on one controller instance reuse the same form; each
        /// button initializer is called before its Add so the field it sets is filled in before
        /// being attached as a child.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            #region Init Element
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };

                #region Add Element Dependencies
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAddTestScriptElement();
                this._frmMainForm.ChildElements.Add(_btnAddTestScript);
                InitializeAddTestCSSElement();
                this._frmMainForm.ChildElements.Add(_btnAddTestCSS);

                // Storing the form under its own Id means ViewData["frmMainForm"] holds the same
                // instance that _frmMainForm references.
                ViewData[_frmMainForm.Id] = _frmMainForm;
                #endregion
            }
            #endregion
        }

        public virtual void InitializeAddTestScriptElement()
        {
            #region Init Element
            if (this._btnAddTestScript == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Add Test Script" label.
                StringValueWrapper btnAddTestScriptHelpTextValue = new StringValueWrapper("Add Test Script");

                this._btnAddTestScript = new MVCViewButton("AlraBex.Test.ScriptsAndCssSpecificationTests.btnAddTestScript")
                {
                    Controller = this,
                    Id = "btnAddTestScript",
                    ReRender = false,
                    HelpText = btnAddTestScriptHelpTextValue,
                    Title = btnAddTestScriptHelpTextValue,
                    Text = btnAddTestScriptHelpTextValue,
                    MultiScreenEnabled = false,
                };

                // This branch runs only when Text holds a StringFormatValueWrapper; each of its
                // values becomes an object with an empty Key, and a value without HasValue becomes
                // an empty string, before the list is serialized into the data-sentencevalues
                // attribute.
                if (_btnAddTestScript.Text is StringFormatValueWrapper)
                {
                    var listValues = new List<object>();
                    StringFormatValueWrapper valWrapper = (_btnAddTestScript.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> val in valWrapper.Values)
                    {
                        listValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    this._btnAddTestScript.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
                }

                #region OnClick Event
                // A click calls the AddTestScript action in the Test area through Ajax with a GET
                // request, blocking the form while the call runs; ReRender is false on the button
                // itself.
                _btnAddTestScript.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = ScriptsAndCssSpecificationTestsControllerGenerated.CONTROLLER_NAME,
                    ActionName = "AddTestScript",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });

                ViewData[_btnAddTestScript.Id] = _btnAddTestScript;
                #endregion
                // Service action configuration for the
                // "ScriptsAndCssSpecificationTests.AddTestScript" key is applied only after the
                // button is fully built and stored in ViewData.
                GetServiceActionConfiguration(new string[] { "ScriptsAndCssSpecificationTests.AddTestScript" }, _btnAddTestScript);
            }
            #endregion
        }

        /// <summary>
        /// Follows the same steps as InitializeAddTestScriptElement, but with the "Add Test CSS"
        /// label, the btnAddTestCSS Id and the AddTestCSS action and configuration key.
        /// </summary>
        public virtual void InitializeAddTestCSSElement()
        {
            #region Init Element
            if (this._btnAddTestCSS == null)
            {
                StringValueWrapper btnAddTestCSSHelpTextValue = new StringValueWrapper("Add Test CSS");

                this._btnAddTestCSS = new MVCViewButton("AlraBex.Test.ScriptsAndCssSpecificationTests.btnAddTestCSS")
                {
                    Controller = this,
                    Id = "btnAddTestCSS",
                    ReRender = false,
                    HelpText = btnAddTestCSSHelpTextValue,
                    Title = btnAddTestCSSHelpTextValue,
                    Text = btnAddTestCSSHelpTextValue,
                    MultiScreenEnabled = false,
                };

                if (_btnAddTestCSS.Text is StringFormatValueWrapper)
                {
                    var listValues = new List<object>();
                    StringFormatValueWrapper valWrapper = (_btnAddTestCSS.Text as StringFormatValueWrapper);

                    foreach (IValueWrapper<string> val in valWrapper.Values)
                    {
                        listValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    this._btnAddTestCSS.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listValues);
                }

                #region OnClick Event
                _btnAddTestCSS.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = ScriptsAndCssSpecificationTestsControllerGenerated.CONTROLLER_NAME,
                    ActionName = "AddTestCSS",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });

                ViewData[_btnAddTestCSS.Id] = _btnAddTestCSS;
                #endregion
                GetServiceActionConfiguration(new string[] { "ScriptsAndCssSpecificationTests.AddTestCSS" }, _btnAddTestCSS);
            }
            #endregion
        }

        /// <summary>
        /// Base elements come first, then the form, which in turn creates the buttons, and
        /// OnAfterInitializeElements runs last so it sees every element already stored in ViewData.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();

            this.OnAfterInitializeElements();
        }

        #endregion

        #region Placeholder Configuration

        /// <summary>
        /// Each of these three switches has only a default case, so they return null for every key
        /// and every perspective; overrides must supply any real values.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return (result);
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return (result);
        }

        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch (Model.CurrentPerspective)
            {
                default:
                    break;
            }

            return (result);
        }

        #endregion

        #region Clean Elements
        /// <summary>
        /// Nulling the fields makes the next initializer calls build new instances; the ViewData
        /// entries added earlier are not removed here.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _btnAddTestScript = null;
            _btnAddTestCSS = null;
        }
        #endregion

        #region Model Expressions

        #region Set Model Values

        /// <summary>
        /// Empty here; Index calls it right after InitializeModelAttributes whenever it builds a
        /// fresh model.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        #endregion

        #region Init Model Attributes

        /// <summary>
        /// Empty here; in Index it runs before SetModelDefaultValues, so attributes are in place
        /// before defaults are applied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion

        #region MainForm Expressions

        #region MainForm FormData

        /// <summary>
        /// No form fields are copied into the model in this class.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        #endregion

        #region Update Scripts Version Norms

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        #endregion

        #region Init Extensible Attributes
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #endregion

        #endregion

        #region Create Model
        /// <summary>
        /// Creates the model.
        /// </summary>
        /// <returns>The model.</returns>
        protected override ScriptsAndCssSpecificationTestsModel CreateModel()
        {
            // Passes _currentPerspective as is, so the model's perspective can be null here,
            // unlike in Index, which substitutes Normal.
            return new ScriptsAndCssSpecificationTestsModel(ScriptsAndCssSpecificationTestsInitActionEnum.Index, _currentPerspective);
        }
        #endregion

        #region External Actions

        #region Index
        /// <summary>
        /// Index Action
        /// </summary>
        [HttpGet]
        public new ActionResult Index()
        {
            #region Reinit Model
            // With model storage enabled, Index discards any stored model and builds a new one
            // between the before and after instantiation hooks, then runs attribute initialization
            // and default values in that order.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Example: with _currentPerspective null the model gets Normal; with a value set,
                // that value is kept.
                this.Model = new ScriptsAndCssSpecificationTestsModel(ScriptsAndCssSpecificationTestsInitActionEnum.Index, (ScriptsAndCssSpecificationTestsPerspectiveEnum?)(_currentPerspective != null ? _currentPerspective.Value : ScriptsAndCssSpecificationTestsPerspectiveEnum.Normal));
                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            #endregion

            // Remains EmptyResult for Ajax requests when a check fails, since only non-Ajax
            // requests get a view back in those branches.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ScriptsAndCssSpecificationTests.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");

                    // The credit key is ScreenCode plus ".ScriptsAndCssSpecificationTests.Index",
                    // giving
                    // "AlraBex.Test.ScriptsAndCssSpecificationTests.ScriptsAndCssSpecificationTests.Index",
                    // and it is only credited after the after-meta-action has run.
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ScriptsAndCssSpecificationTests.Index", "ScriptsAndCssSpecificationTests", "AlraBex");
                }
                else
                {
                    // An Ajax request gets only the message and an empty result; a full request
                    // gets the view rebuilt with its elements so the message can be displayed.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// InitModel runs first; if it started a redirect, an empty result is returned so no view
        /// is rendered. Setting AvoidInitializingElements skips both element and view-action setup.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        /// <summary>
        /// Example: with the Normal perspective this gives
        /// "Test/ScriptsAndCssSpecificationTests/Index?Perspective=Normal"; with a null perspective
        /// the value after "=" is empty.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var hyperLink = new StringBuilder();
            hyperLink.Append("Test/ScriptsAndCssSpecificationTests/Index");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        /// <summary>
        /// Only a model created by the Index init action produces a link; a null model or any other
        /// init action returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null && Model.InitAction == ScriptsAndCssSpecificationTestsInitActionEnum.Index)
            {
                result = GetIndexHyperLink();
            }
            return result;
        }

        /// <summary>
        /// A null model falls back to the Normal page id, while a model whose perspective is not
        /// Normal, including null, returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case ScriptsAndCssSpecificationTestsPerspectiveEnum.Normal:
                        result = "20000141";
                        break;
                }
            }
            else
            {
                result = "20000141";
            }
            return result;
        }

        /// <summary>
        /// Unlike GetPageId, a null model returns null here instead of the Normal package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case ScriptsAndCssSpecificationTestsPerspectiveEnum.Normal:
                        result = "test.20000141";
                        break;
                }

            }
            return result;
        }

        #endregion

        #region AddTestScript
        /// <summary>
        /// AddTestScript Action
        /// </summary>
        [HttpGet]
        public ActionResult AddTestScript()
        {
            // Follows the same credit and meta-action sequence as Index, but never rebuilds the
            // model first.
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ScriptsAndCssSpecificationTests.AddTestScript"))
            {
                if (ExecuteBeforeActionMetaAction("AddTestScript"))
                {
                    result = AddTestScriptInternal();
                    this.ExecuteAfterActionMetaAction("AddTestScript");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ScriptsAndCssSpecificationTests.AddTestScript", "ScriptsAndCssSpecificationTests", "AlraBex");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddTestScript");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Does not call InitModel; it only builds elements and view actions against whatever Model
        /// is current and renders the shared view.
        /// </summary>
        protected virtual ActionResult AddTestScriptInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #region AddTestCSS
        /// <summary>
        /// AddTestCSS Action
        /// </summary>
        [HttpGet]
        public ActionResult AddTestCSS()
        {
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ScriptsAndCssSpecificationTests.AddTestCSS"))
            {
                if (ExecuteBeforeActionMetaAction("AddTestCSS"))
                {
                    result = AddTestCSSInternal();
                    this.ExecuteAfterActionMetaAction("AddTestCSS");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ScriptsAndCssSpecificationTests.AddTestCSS", "ScriptsAndCssSpecificationTests", "AlraBex");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddTestCSS");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Same as AddTestScriptInternal: no model initialization, just elements, view actions and
        /// the shared view.
        /// </summary>
        protected virtual ActionResult AddTestCSSInternal()
        {
            InitializeElements();
            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        #endregion

        #endregion

        #region InitModel
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called, FillModel does
            // not run and CurrentPageName is left unchanged.
            if (!this.AvoidCallingInitTransaction)
            {
                InitScriptsAndCssSpecificationTestsModelResponseMessage resp = null;

                // The using block disposes the client right after the single call; the response is
                // still used after disposal.
                using (TestServiceClient client = new TestServiceClient())
                {
                    InitScriptsAndCssSpecificationTestsModelRequestMessage req = (new InitScriptsAndCssSpecificationTestsModelRequestMessage(this.CurrentUserContext));
                    // The request is built with the current user context, and then the
                    // FillInitModelRequestMessage hook, which is empty here, can add fields before
                    // it is sent.
                    FillInitModelRequestMessage(req);

                    resp = client.InitScriptsAndCssSpecificationTestsModel(req);
                }

                FillModel(resp);
                // The page name is set after FillModel, so it overwrites any page name FillModel
                // may have set; the lookup receives ScreenCode and the literal label.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scripts And Css Specification Tests"));
            }
        }

        /// <summary>
        /// The response is ignored here and only the after-fill hook runs; overrides are where
        /// response data would be copied into Model.
        /// </summary>
        protected virtual void FillModel(InitScriptsAndCssSpecificationTestsModelResponseMessage resp)
        {
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitScriptsAndCssSpecificationTestsModelRequestMessage req)
        {
        }
        #endregion
    }
}
