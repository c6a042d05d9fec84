/*
 * Builds the server side of a page that shows a flat tree under a fieldset of two buttons, and
 * answers the GET actions that page can call back. Element construction runs top-down from
 * InitializeElements: the form is created first, then each fieldset, then its buttons or tree.
 * Each step is guarded by a null check, so later calls reuse what already exists until
 * CleanElements clears the fields. Every public action follows the same pipeline: save its
 * argument, run its hooks under model storage, check credits, run the before meta action, call its
 * overridable Internal method, run the after meta action, and record a credited view on success.
 * When a check fails, a message is added and only non-AJAX requests get the full view; AJAX
 * requests get an empty result.
 */
#region Using Statements
using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ViewElements.Models;
#endregion

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Controller that handles the view ViewElements.FlatTreeInfiniteScrollTests.FlatTreeInfiniteScrollTests - Type: Fenlalio.CommonLibrary.MvcLib.Controllers.Controller
    /// </summary>
    public abstract class FlatTreeInfiniteScrollTestsControllerGenerated : AlraBexControllerBase<FlatTreeInfiniteScrollTestsModel>
    {
        #region Attributes

        /// <summary>
        /// These constants feed the name properties below and every button trigger. Renaming one
        /// changes both the route the buttons call and the view that View renders through ViewName.
        /// </summary>
        private const string AREA_NAME = "ViewElements";
        private const string CONTROLLER_NAME = "FlatTreeInfiniteScrollTests";
        private const string VIEW_NAME = "FlatTreeInfiniteScrollTests";
        /// <summary>
        /// Index substitutes Default when this has no value, while CreateModel passes it through
        /// unchanged, so it can reach the model as null.
        /// </summary>
        private FlatTreeInfiniteScrollTestsPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Each action saves its raw argument here before any other step, so the Process hooks, the
        /// Internal methods and their overrides read it through the public properties below. With
        /// no matching parameter in the request, model binding leaves it null.
        /// </summary>
        private string _addRowAtFirstParentIdentifier;
        private string _addRowAtLastParentIdentifier;
        private string _addRowAtBellowBaseRowIdentifier;
        private string _addRowAtAboveBaseRowIdentifier;

        /// <summary>
        /// Each element field is null until its Initialize method runs, and null again after
        /// CleanElements. The fields are protected and the initializers virtual, so derived
        /// controllers can reach and rebuild them.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _frmMainFormFdsTreeAreaActions;
        protected MVCViewButton _btnAddRowAtFirst;
        protected MVCViewButton _btnAddRowAtLast;
        protected MVCViewFieldSet _frmMainFormFdsTreeArea;
        protected MVCViewFlatTree _fltTree;

        #endregion Attributes

        #region Public Properties

        public override string ReleaseName
        {
            get { return "AlraBex"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            get { return "AlraBex.ViewElements.FlatTreeInfiniteScrollTests"; }
        }

        public string AddRowAtFirstParentIdentifier
        {
            get { return _addRowAtFirstParentIdentifier; }
            set { _addRowAtFirstParentIdentifier = value; }
        }

        public string AddRowAtLastParentIdentifier
        {
            get { return _addRowAtLastParentIdentifier; }
            set { _addRowAtLastParentIdentifier = value; }
        }

        public string AddRowAtBellowBaseRowIdentifier
        {
            get { return _addRowAtBellowBaseRowIdentifier; }
            set { _addRowAtBellowBaseRowIdentifier = value; }
        }

        public string AddRowAtAboveBaseRowIdentifier
        {
            get { return _addRowAtAboveBaseRowIdentifier; }
            set { _addRowAtAboveBaseRowIdentifier = value; }
        }

        /// <summary>
        /// The list is created empty on first call. The same instance is returned on every later
        /// call, so codes a caller adds to it remain for the life of this controller instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        private List<string> availableScreenCodes;

        #endregion Public Properties

        #region Elements

        /// <summary>
        /// The form is created before the child initializers run because each fieldset takes
        /// _frmMainForm as its ParentElement; reversing that order would give the fieldsets a null
        /// parent. The children are added only inside the null check, so a second call adds nothing
        /// twice.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The actions above the tree, then the tree.
                InitializeMainFormTreeAreaActionsElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsTreeAreaActions);
                InitializeMainFormTreeAreaElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsTreeArea);

                // Only the form, the two buttons and the tree are published to ViewData, each
                // under its own Id; the fieldsets are reached through the form's ChildElements.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMainFormTreeAreaActionsElement()
        {
            if (_frmMainFormFdsTreeAreaActions == null)
            {
                // One wrapper object feeds HelpText, Title and Legend, so the fieldset shows the
                // same text in all three.
                var textWrapper = new StringValueWrapper(@"Tree Actions");
                _frmMainFormFdsTreeAreaActions = new MVCViewFieldSet("AlraBex.ViewElements.FlatTreeInfiniteScrollTests.frmMainForm_fdsTreeAreaActions") { Controller = this, Id = "frmMainForm_fdsTreeAreaActions", ParentElement = _frmMainForm, HelpText = textWrapper, Title = textWrapper, Legend = textWrapper };
                _frmMainFormFdsTreeAreaActions.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The fieldset is assigned above before its buttons are built, because each button
                // reads _frmMainFormFdsTreeAreaActions as its ParentElement. The buttons are added
                // first-row then last-row.
                InitializeAddRowAtFirstElement();
                _frmMainFormFdsTreeAreaActions.ChildElements.Add(_btnAddRowAtFirst);
                InitializeAddRowAtLastElement();
                _frmMainFormFdsTreeAreaActions.ChildElements.Add(_btnAddRowAtLast);
            }
        }

        /// <summary>
        /// Relies on _frmMainFormFdsTreeAreaActions already existing for ParentElement. Called on
        /// its own before InitializeMainFormTreeAreaActionsElement, the button would get a null
        /// parent.
        /// </summary>
        public virtual void InitializeAddRowAtFirstElement()
        {
            if (_btnAddRowAtFirst == null)
            {
                var textWrapper = new StringValueWrapper(@"Add At First");
                // The click trigger sends an AJAX GET to AddRowAtFirst on this same area and
                // controller, with BlockForm set while the call runs.
                _btnAddRowAtFirst = new MVCViewButton("AlraBex.ViewElements.FlatTreeInfiniteScrollTests.btnAddRowAtFirst") { Controller = this, Id = "btnAddRowAtFirst", ParentElement = _frmMainFormFdsTreeAreaActions, HelpText = textWrapper, Title = textWrapper, Text = textWrapper };
                // No parent identifier is sent, so the row is added among the root rows.
                _btnAddRowAtFirst.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "AddRowAtFirst",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });
                ViewData["btnAddRowAtFirst"] = _btnAddRowAtFirst;
                // Hands the base class the service action name
                // "FlatTreeInfiniteScrollTests.AddRowAtFirst" together with this button. This is
                // the same key the AddRowAtFirst action checks credits against.
                base.GetServiceActionConfiguration(new List<string>()
                {
                    "FlatTreeInfiniteScrollTests.AddRowAtFirst",
                }, _btnAddRowAtFirst);
            }
        }

        /// <summary>
        /// Same construction as the first button, but the trigger targets AddRowAtLast and the
        /// service action name is "FlatTreeInfiniteScrollTests.AddRowAtLast". It also needs the
        /// actions fieldset to exist first.
        /// </summary>
        public virtual void InitializeAddRowAtLastElement()
        {
            if (_btnAddRowAtLast == null)
            {
                var textWrapper = new StringValueWrapper(@"Add At Last");
                _btnAddRowAtLast = new MVCViewButton("AlraBex.ViewElements.FlatTreeInfiniteScrollTests.btnAddRowAtLast") { Controller = this, Id = "btnAddRowAtLast", ParentElement = _frmMainFormFdsTreeAreaActions, HelpText = textWrapper, Title = textWrapper, Text = textWrapper };
                // No parent identifier is sent, so the row is added among the root rows.
                _btnAddRowAtLast.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "AddRowAtLast",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });
                ViewData["btnAddRowAtLast"] = _btnAddRowAtLast;
                base.GetServiceActionConfiguration(new List<string>()
                {
                    "FlatTreeInfiniteScrollTests.AddRowAtLast",
                }, _btnAddRowAtLast);
            }
        }

        /// <summary>
        /// Follows the actions fieldset pattern with the text "Tree". It must run after
        /// _frmMainForm exists, and it holds only the tree element.
        /// </summary>
        public virtual void InitializeMainFormTreeAreaElement()
        {
            if (_frmMainFormFdsTreeArea == null)
            {
                var textWrapper = new StringValueWrapper(@"Tree");
                _frmMainFormFdsTreeArea = new MVCViewFieldSet("AlraBex.ViewElements.FlatTreeInfiniteScrollTests.frmMainForm_fdsTreeArea") { Controller = this, Id = "frmMainForm_fdsTreeArea", ParentElement = _frmMainForm, HelpText = textWrapper, Title = textWrapper, Legend = textWrapper };
                _frmMainFormFdsTreeArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTreeElement();
                _frmMainFormFdsTreeArea.ChildElements.Add(_fltTree);
            }
        }

        /// <summary>
        /// The tree gets only Controller, Id and ParentElement; no rows or triggers are configured
        /// on it here.
        /// </summary>
        public virtual void InitializeTreeElement()
        {
            if (_fltTree == null)
            {
                _fltTree = new MVCViewFlatTree { Controller = this, Id = "fltTree", ParentElement = _frmMainFormFdsTreeArea };
                ViewData["fltTree"] = _fltTree;
            }
        }

        /// <summary>
        /// Base elements come first, then this page's form. OnAfterInitializeElements runs last, so
        /// it sees the fully built element tree. Calling this again reuses existing elements
        /// because every initializer is null guarded.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Nulls every element field so the next InitializeElements builds new objects. The entries
        /// already put in ViewData are not removed and still point at the old objects.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormFdsTreeAreaActions = null;
            _btnAddRowAtFirst = null;
            _btnAddRowAtLast = null;
            _frmMainFormFdsTreeArea = null;
            _fltTree = null;
        }

        #endregion Elements

        /// <summary>
        /// Index calls InitializeModelAttributes and then this method after building a new model;
        /// both bodies are empty here and left to overrides.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Builds a model for the Index init action with _currentPerspective passed as it is, which
        /// may be null. Index, by contrast, replaces a missing perspective with Default.
        /// </summary>
        protected override FlatTreeInfiniteScrollTestsModel CreateModel()
        {
            return new FlatTreeInfiniteScrollTestsModel(FlatTreeInfiniteScrollTestsInitActionEnum.Index, _currentPerspective);
        }

        #region Index

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage enabled, Index always starts from a new model. The construction
            // is bracketed by BeforeModelInstanciation and AfterModelInstanciation, and attributes
            // are initialized before defaults are set.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new FlatTreeInfiniteScrollTestsModel(FlatTreeInfiniteScrollTestsInitActionEnum.Index, ((!(this._currentPerspective.HasValue)) ? FlatTreeInfiniteScrollTestsPerspectiveEnum.Default : this._currentPerspective.Value));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            // EmptyResult is the fallback. It stays the answer for an AJAX request that fails
            // either the credit check or the before meta action.
            var actionResult = new EmptyResult() as ActionResult;
            // Credits are checked first under "FlatTreeInfiniteScrollTests.Index". Only if they
            // suffice does the before meta action decide whether IndexInternal runs.
            if (base.HasCreditsToPerformAction("FlatTreeInfiniteScrollTests.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = this.IndexInternal();
                    // On this branch the after meta action runs whatever Internal returned,
                    // including the EmptyResult given during a redirect.
                    this.ExecuteAfterActionMetaAction("Index");
                    if (base.IsActionSuccesful())
                    {
                        // The credited key is ScreenCode plus a suffix, giving
                        // "AlraBex.ViewElements.FlatTreeInfiniteScrollTests.FlatTreeInfiniteScrollTests.Index".
                        // It is recorded only when IsActionSuccesful reports success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeInfiniteScrollTests.Index", "FlatTreeInfiniteScrollTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    // A full-page request gets the whole view with elements built, so the added
                    // message returns with the page. An AJAX request keeps the EmptyResult.
                    if (base.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                // Same handling as a failed before meta action, but with the insufficient-credits
                // message.
                if (base.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// InitModel runs first. If the base then reports a redirect in progress, an EmptyResult is
        /// returned so that no view is rendered over the redirect.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();

            if (base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // When AvoidInitializingElements is set, elements and view actions are not built, but
            // the view is still rendered with Model.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link with the perspective as its query string. For a model whose
        /// CurrentPerspective is Default, it gives
        /// "ViewElements/FlatTreeInfiniteScrollTests/Index?Perspective=Default". It reads
        /// this.Model without a null check; GetHyperLink calls it only after checking Model.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var sb = new StringBuilder();
            sb.Append("ViewElements/FlatTreeInfiniteScrollTests/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            return sb.ToString();
        }

        #endregion Index

        #region AddRowAtFirst

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddRowAtFirst(string ParentIdentifier)
        {
            // ParentIdentifier is saved before the model storage step, so
            // ProcessAddRowAtFirstBoundArguments and AddRowAtFirstInternal can read it through
            // AddRowAtFirstParentIdentifier.
            this._addRowAtFirstParentIdentifier = ParentIdentifier;

            // Where Index builds a new model at this point, this action only runs its
            // bound-argument hook and updates the current context URL.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAddRowAtFirstBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            var actionResult = new EmptyResult() as ActionResult;
            // The credit key "FlatTreeInfiniteScrollTests.AddRowAtFirst" matches the service
            // action name registered for btnAddRowAtFirst.
            if (base.HasCreditsToPerformAction("FlatTreeInfiniteScrollTests.AddRowAtFirst"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddRowAtFirst"))
                {
                    actionResult = this.AddRowAtFirstInternal();
                    this.ExecuteAfterActionMetaAction("AddRowAtFirst");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeInfiniteScrollTests.AddRowAtFirst", "FlatTreeInfiniteScrollTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddRowAtFirst");
                    if (base.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Unlike IndexInternal, this neither calls InitModel nor checks for a redirect. It builds
        /// elements and view actions and returns the whole view, even for the AJAX call the button
        /// makes.
        /// </summary>
        protected virtual ActionResult AddRowAtFirstInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty hook that runs only when model storage is enabled; by then the saved
        /// ParentIdentifier is available through the property.
        /// </summary>
        protected virtual void ProcessAddRowAtFirstBoundArguments()
        {
        }

        #endregion AddRowAtFirst

        #region AddRowAtLast

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddRowAtLast(string ParentIdentifier)
        {
            this._addRowAtLastParentIdentifier = ParentIdentifier;

            if (this.ModelStorageEnabled)
            {
                this.ProcessAddRowAtLastBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            var actionResult = new EmptyResult() as ActionResult;
            if (base.HasCreditsToPerformAction("FlatTreeInfiniteScrollTests.AddRowAtLast"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddRowAtLast"))
                {
                    actionResult = this.AddRowAtLastInternal();
                    this.ExecuteAfterActionMetaAction("AddRowAtLast");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeInfiniteScrollTests.AddRowAtLast", "FlatTreeInfiniteScrollTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddRowAtLast");
                    if (base.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Builds elements and view actions and returns the whole view; it does not read the saved
        /// parent identifier itself.
        /// </summary>
        protected virtual ActionResult AddRowAtLastInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, Model);
        }

        protected virtual void ProcessAddRowAtLastBoundArguments()
        {
        }

        #endregion AddRowAtLast

        #region AddRowAtBellow

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddRowAtBellow(string BaseRowIdentifier)
        {
            this._addRowAtBellowBaseRowIdentifier = BaseRowIdentifier;

            if (this.ModelStorageEnabled)
            {
                this.ProcessAddRowAtBellowBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            var actionResult = new EmptyResult() as ActionResult;
            if (base.HasCreditsToPerformAction("FlatTreeInfiniteScrollTests.AddRowAtBellow"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddRowAtBellow"))
                {
                    actionResult = this.AddRowAtBellowInternal();
                    this.ExecuteAfterActionMetaAction("AddRowAtBellow");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeInfiniteScrollTests.AddRowAtBellow", "FlatTreeInfiniteScrollTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddRowAtBellow");
                    if (base.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Same body as the other row Internal methods: no InitModel, no redirect check, and the
        /// whole view is rendered.
        /// </summary>
        protected virtual ActionResult AddRowAtBellowInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, Model);
        }

        protected virtual void ProcessAddRowAtBellowBoundArguments()
        {
        }

        #endregion AddRowAtBellow

        #region AddRowAtAbove

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AddRowAtAbove(string BaseRowIdentifier)
        {
            this._addRowAtAboveBaseRowIdentifier = BaseRowIdentifier;

            if (this.ModelStorageEnabled)
            {
                this.ProcessAddRowAtAboveBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            var actionResult = new EmptyResult() as ActionResult;
            if (base.HasCreditsToPerformAction("FlatTreeInfiniteScrollTests.AddRowAtAbove"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddRowAtAbove"))
                {
                    actionResult = this.AddRowAtAboveInternal();
                    this.ExecuteAfterActionMetaAction("AddRowAtAbove");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeInfiniteScrollTests.AddRowAtAbove", "FlatTreeInfiniteScrollTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AddRowAtAbove");
                    if (base.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        protected virtual ActionResult AddRowAtAboveInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, Model);
        }

        protected virtual void ProcessAddRowAtAboveBoundArguments()
        {
        }

        #endregion AddRowAtAbove

        #region RemoveRow

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveRow()
        {
            if (this.ModelStorageEnabled)
            {
                this.ProcessRemoveRowBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            var actionResult = new EmptyResult() as ActionResult;
            if (base.HasCreditsToPerformAction("FlatTreeInfiniteScrollTests.RemoveRow"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveRow"))
                {
                    actionResult = this.RemoveRowInternal();
                    this.ExecuteAfterActionMetaAction("RemoveRow");
                    if (base.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FlatTreeInfiniteScrollTests.RemoveRow", "FlatTreeInfiniteScrollTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveRow");
                    if (base.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (base.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Builds elements and view actions and returns the whole view with the current Model.
        /// </summary>
        protected virtual ActionResult RemoveRowInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return View(this.ViewName, Model);
        }

        protected virtual void ProcessRemoveRowBoundArguments()
        {
        }

        #endregion RemoveRow

        /// <summary>
        /// Returns null when there is no model or when its InitAction is anything but Index. Only
        /// an Index model gets a link, built by GetIndexHyperLink.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;

            if (this.Model != null)
            {
                if (this.Model.InitAction == FlatTreeInfiniteScrollTestsInitActionEnum.Index)
                {
                    hyperlink = this.GetIndexHyperLink();
                }
            }

            return hyperlink;
        }
    }
}
