/*
 * Defines the base controller for the wall test screen. It builds a form that holds a field set,
 * which holds a wall element, serves the GET Index action, and loads the screen model from the
 * view elements service. Index may create the model first and then checks credits and the
 * before-action hook. IndexInternal calls InitModel, which reaches InitModelInternal; that method
 * calls the service and FillModel copies the response into the model. Each element init method
 * builds its element only while its field is null, so repeated calls reuse one tree until
 * CleanElements clears the fields.
 */
using AlraBex.Mvc.ViewElements.Controllers.Generated;
using AlraBex.Services.Contracts.ViewElements;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract class MVCViewWallTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsModel>
    {
        const string AREA_NAME = "ViewElements";
        
        const string CONTROLLER_NAME = "MVCViewWallTests";
        
        const string VIEW_NAME = "MVCViewWallTests";
        
        /// <summary>
        /// Nullable perspective: Index substitutes the enum default when it has no value, while
        /// CreateModel passes it through unchanged.
        /// </summary>
        AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsPerspectiveEnum? _currentPerspective;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsWallArea;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewWall _wallWall;
        
        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and kept for the life of this
        /// controller instance.
        /// </summary>
        List<string> availableScreenCodes = null;
        
        public override string ReleaseName
        {
            get
            {
                return "AlraBex";
            }
        }
        
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return "MVCViewWallTests";
            }
        }
        
        public override string ViewName
        {
            get
            {
                return "MVCViewWallTests";
            }
        }
        
        public override string ScreenCode
        {
            get
            {
                return "AlraBex.ViewElements.MVCViewWallTests";
            }
        }
        
        /// <summary>
        /// Returns the same list instance on every call, so entries a caller adds remain visible to
        /// later calls; on first call the list is empty.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if((object)availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return availableScreenCodes;
        }
        
        /// <summary>
        /// Builds the root form once and publishes it to the view under "frmMainForm"; the nested
        /// field set and wall are built during this call.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if((object)_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // _frmMainForm must already be assigned here because the field set stores it as
                // ParentElement; calling this first would leave that parent null.
                InitializeMainFormWallAreaElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsWallArea);
                base.ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        public virtual void InitializeMainFormWallAreaElement()
        {
            if((object)_frmMainFormFdsWallArea == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper elemHelpText;
                elemHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Wall");
                // One wrapper instance serves as help text, title and legend, so all three show
                // the same "Wall" text.
                _frmMainFormFdsWallArea = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("AlraBex.ViewElements.MVCViewWallTests.frmMainForm_fdsWallArea") { Controller = this, Id = "frmMainForm_fdsWallArea", ParentElement = _frmMainForm, HelpText = elemHelpText, Title = elemHelpText, Legend = elemHelpText};
                _frmMainFormFdsWallArea.SentenceCode = "AlraBex.ViewElements.MVCViewWallTests.frmMainForm_fdsWallArea.ScreenElementHelpText";
                _frmMainFormFdsWallArea.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Any override of InitializeWallElement runs at this point, inside field set
                // construction, and the resulting _wallWall is then added as the field set's only
                // child.
                InitializeWallElement();
                _frmMainFormFdsWallArea.ChildElements.Add(_wallWall);
            }
        }
        
        public virtual void InitializeWallElement()
        {
            if((object)_wallWall == null)
            {
                _wallWall = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewWall() { Controller = this, Id = "wallWall" };
                // Only the form and the wall are placed in ViewData; the field set is reachable
                // only through the form's child elements.
                base.ViewData["wallWall"] = _wallWall;
            }
        }
        
        /// <summary>
        /// Base elements are built first, then this screen's tree, so OnAfterInitializeElements
        /// sees the complete tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
            AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsPerspectiveEnum perspective = base.Model.CurrentPerspective;
            
            return retVal;
        }
        
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
            AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsPerspectiveEnum perspective = base.Model.CurrentPerspective;
            
            return retVal;
        }
        
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> retVal = null;
            AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsPerspectiveEnum perspective = base.Model.CurrentPerspective;
            
            return retVal;
        }
        
        /// <summary>
        /// Nulling the fields makes the next Initialize call build new elements, since each init
        /// skips work while its field is set; ViewData entries are not touched here.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormFdsWallArea = null;
            _wallWall = null;
        }
        
        protected override void SetModelDefaultValues()
        {
        }
        
        protected override void InitializeModelAttributes()
        {
        }
        
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        protected override AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsModel CreateModel()
        {
            return new AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsModel(MVCViewWallTestsInitActionEnum.Index, _currentPerspective);
        }
        
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // When model storage is enabled a fresh model is built here before the credit check,
            // so a failing request still renders with this model and its attributes and defaults
            // applied.
            if(this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // Example: with _currentPerspective unset, the model gets
                // default(MVCViewWallTestsPerspectiveEnum).
                base.Model = new AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsModel(MVCViewWallTestsInitActionEnum.Index, (AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective.Value : default(AlraBex.Mvc.ViewElements.Models.MVCViewWallTestsPerspectiveEnum)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            // Stays an EmptyResult for Ajax requests that fail the credit or before-action check,
            // since only non-Ajax requests get a view below.
            ActionResult retVal = new EmptyResult();
            if(HasCreditsToPerformAction("MVCViewWallTests.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index"))
                {
                    retVal = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    // Credit is recorded only after the action ran and reports success, under the
                    // key ScreenCode + ".MVCViewWallTests.Index".
                    if(IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MVCViewWallTests.Index", "MVCViewWallTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if(!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))
                    {
                        // Elements are built here because IndexInternal, which normally builds
                        // them, was skipped.
                        this.InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(base.Request))
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }
            return retVal;
        }
        
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            // When InitModel started a redirect, no view is rendered and an EmptyResult is
            // returned instead.
            if(base.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Setting AvoidInitializingElements renders the view without building elements or view
            // actions.
            if(!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }
        
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder retVal = new System.Text.StringBuilder();
            retVal.Append("ViewElements/MVCViewWallTests/Index");
            // Example: with the Default perspective the link is
            // "ViewElements/MVCViewWallTests/Index?Perspective=Default", because the enum is
            // formatted by its name.
            retVal.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            return retVal.ToString();
        }
        
        protected override string GetHyperLink()
        {
            string retVal = null;
            // Only a model created by the Index action gets a link; a null model or any other init
            // action yields null.
            if(((object)base.Model != null) && (base.Model.InitAction == MVCViewWallTestsInitActionEnum.Index))
            {
                retVal = GetIndexHyperLink();
            }
            
            return retVal;
        }
        
        /// <summary>
        /// A missing model gets the page id, a Default-perspective model gets the same id, and any
        /// other perspective gets null.
        /// </summary>
        protected override string GetPageId()
        {
            string retVal = null;
            if((object)base.Model != null)
            {
                if(base.Model.CurrentPerspective == MVCViewWallTestsPerspectiveEnum.Default)
                {
                    retVal = "20000211";
                }
            }
            else
            {
                retVal = "20000211";
            }
            return retVal;
        }
        
        protected override string GetPackageId()
        {
            string retVal = null;
            // Unlike GetPageId, a null model yields null here.
            if(((object)base.Model != null) && (base.Model.CurrentPerspective == MVCViewWallTestsPerspectiveEnum.Default))
            {
                retVal = "view.elements.20000211";
            }
            return retVal;
        }
        
        protected override void InitModelInternal()
        {
            if(!this.AvoidCallingInitTransaction)
            {
                AlraBex.Services.Contracts.ViewElements.InitMVCViewWallTestsModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before FillModel reads the
                // response.
                using (var client = new AlraBex.Services.Contracts.ViewElements.ViewElementsServiceClient())
                {
                    AlraBex.Services.Contracts.ViewElements.InitMVCViewWallTestsModelRequestMessage req = new AlraBex.Services.Contracts.ViewElements.InitMVCViewWallTestsModelRequestMessage(this.CurrentUserContext);
                    // Hook for subclasses to add fields to the request before it is sent; the
                    // request already carries the current user context.
                    FillInitModelRequestMessage(req);
                    resp = client.InitMVCViewWallTestsModel(req);
                }
                FillModel(resp);
                // The page name comes from the screen-label sentence for ScreenCode, with
                // "MVCViewWall Tests" passed alongside it.
                base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, @"MVCViewWall Tests"));
            }
        }
        
        protected virtual void FillModel(AlraBex.Services.Contracts.ViewElements.InitMVCViewWallTestsModelResponseMessage resp)
        {
            // A null Dummy leaves the model's existing value untouched; otherwise OriginalValue is
            // set equal to Value, so the loaded value starts out unchanged.
            if((resp.Dummy != null))
            {
                base.Model.Dummy.Value = resp.Dummy;
                base.Model.Dummy.OriginalValue = base.Model.Dummy.Value;
            }
            // Runs after the copy, so the hook sees the filled model.
            this.OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.ViewElements.InitMVCViewWallTestsModelRequestMessage req)
        {
        }

        protected MVCViewWallTestsControllerGenerated()
        {
        }
    }
}
