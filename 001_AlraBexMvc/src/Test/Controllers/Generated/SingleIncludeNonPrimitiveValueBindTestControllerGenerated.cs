/*
 * Serves a test screen whose form holds an included sub-screen, a text box bound to the model's
 * SampleAttribute name and a Refresh button. The screen's controller builds that form as a tree of
 * view elements. Each Initialize method creates its element only while its field is null, attaches
 * it to a parent that already exists and then builds its own children, so the tree can be
 * requested again without being rebuilt. Index, a GET, optionally creates a fresh model, passes a
 * credit check and a before-action hook, then IndexInternal loads the model, builds the elements
 * and returns the view. Refresh writes posted form values into the model's value nodes, passes the
 * same gate, and renders the form through an HtmlTextWriter. The element fields, Model and the
 * lazily created screen-code list are shared across these calls.
 */
using AlraBex.Services.Contracts.Test;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlraBex.Mvc.Test.Controllers;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    public abstract class SingleIncludeNonPrimitiveValueBindTestControllerGenerated : AlraBexControllerBase<SingleIncludeNonPrimitiveValueBindTestModel>
    {
        
        #region Constants
        
        /// <summary>
        /// These three constants feed AreaName, ControllerName and ViewName. CONTROLLER_NAME also
        /// feeds ScreenCode, so renaming it changes every credit key built from ScreenCode.
        /// </summary>
        private const string AREA_NAME = "Test";
        private const string CONTROLLER_NAME = "SingleIncludeNonPrimitiveValueBindTest";
        private const string VIEW_NAME = "SingleIncludeNonPrimitiveValueBindTest";
        
        #endregion
        
        #region Properties
        
        public override string ReleaseName
        {
            // The release name is fixed here and not derived from any constant.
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
            // Example: with CONTROLLER_NAME "SingleIncludeNonPrimitiveValueBindTest" this yields
            // "AlraBex.Test.SingleIncludeNonPrimitiveValueBindTest". The credit keys in Index
            // and Refresh are built from this value.
            get { return "AlraBex.Test." + CONTROLLER_NAME; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// This field is private and is only read in this class, so it stays null here. CreateModel
        /// passes that null on unchanged, while Index turns it into the perspective whose
        /// underlying value is 0.
        /// </summary>
        private SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum? _currentPerspective = null;
                
        #endregion
        
        #region Elements
        
        /// <summary>
        /// Each element field stays null until its Initialize method runs. The null checks in those
        /// methods depend on that, because a set field means the element is reused and not
        /// recreated.
        /// </summary>
        protected MVCViewForm _frmMainForm;
                
        /// <summary>
        /// The three type arguments are the included controller, the included model and this
        /// screen's own model, which the include's model creator starts from.
        /// </summary>
        protected MVCViewInclude<IncludedMvc2Controller, IncludedMvc2Model, SingleIncludeNonPrimitiveValueBindTestModel> _frmMainFormIncInclude2;
        
        protected MVCViewTable _frmMainFormTblMainTable;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrElementRow;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrElementRowTdElement;
        
        protected MVCViewTextBox _frmMainFormTblMainTableTrElementRowTdElementTxtTextBox1;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrButtons;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrButtonsTdButtons;
        
        protected MVCViewButton _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh;
        
        #endregion

        #region Constructors
        
        #endregion
        
        /// <summary>
        /// The list is created on first use and never filled here, so callers get an empty list
        /// unless something adds to it. Later calls return that same instance, so anything added to
        /// it persists.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            
            return availableScreenCodes;
        }
        
        #region Initialize

        /// <summary>
        /// This field is null until BreadCrumbAvailabledScreenCodes first runs.
        /// </summary>
        private List<string> availableScreenCodes;
                
        /// <summary>
        /// Builds the root form and then its children in a fixed order: the include first, then the
        /// main table. That order is the order of ChildElements. The finished form is stored in
        /// ViewData under "frmMainForm", where the view can read it.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                var elem = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", };
                // The field has to be assigned before the child initializers run, because they
                // read _frmMainForm as their ParentElement. Assigning it afterwards would leave
                // those parents null.
                _frmMainForm = elem;
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormInclude2Element();
                _frmMainForm.ChildElements.Add(_frmMainFormIncInclude2);
                
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                
                
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        public virtual void InitializeMainFormInclude2Element()
        {
            if (_frmMainFormIncInclude2 == null)
            {
                // The include is linked to the form as its parent and carries RenderElementId
                // "MainFormMainTable"; its constructor argument is an empty string.
                var elem = new MVCViewInclude<IncludedMvc2Controller, IncludedMvc2Model, SingleIncludeNonPrimitiveValueBindTestModel>("") { Controller = this, Id = "frmMainForm_incInclude2", Name = "frmMainForm_incInclude2", ParentElement = _frmMainForm, RenderElementId = "MainFormMainTable"};
                _frmMainFormIncInclude2 = elem;
                // The model creator is built from Model as it stands when the include is created,
                // so Model should be set before this method first runs. GetInclude2Controller
                // later calls its LoadModel to obtain the included controller.
                _frmMainFormIncInclude2.ModelCreator = new SingleIncludeNonPrimitiveValueBindTestInclude2ModelCreator(Model);
            }
        }
        
        /// <summary>
        /// Builds the main table under the form, with the element row added before the buttons row
        /// so the text box renders above the Refresh button.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                var elem = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable", ParentElement = _frmMainForm, };
                _frmMainFormTblMainTable = elem;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormMainTableElementRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrElementRow);
                
                InitializeMainFormMainTableButtonsElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrButtons);
                
            }
        }
        
        /// <summary>
        /// Unlike forms and cells, a table row keeps its children in a Cells collection, which
        /// holds MVCViewTableCell items and not general elements.
        /// </summary>
        public virtual void InitializeMainFormMainTableElementRowElement()
        {
            if (_frmMainFormTblMainTableTrElementRow == null)
            {
                var elem = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trElementRow", ParentElement = _frmMainFormTblMainTable, };
                _frmMainFormTblMainTableTrElementRow = elem;
                _frmMainFormTblMainTableTrElementRow.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFormMainTableElementRowElementElement();
                _frmMainFormTblMainTableTrElementRow.Cells.Add(_frmMainFormTblMainTableTrElementRowTdElement);
                
                
            }
        }
        
        /// <summary>
        /// Builds the single cell of the element row, which in turn holds only the text box.
        /// </summary>
        public virtual void InitializeMainFormMainTableElementRowElementElement()
        {
            if (_frmMainFormTblMainTableTrElementRowTdElement == null)
            {
                var elem = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trElementRow_tdElement", ParentElement = _frmMainFormTblMainTableTrElementRow, };
                _frmMainFormTblMainTableTrElementRowTdElement = elem;
                _frmMainFormTblMainTableTrElementRowTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormMainTableElementRowElementTextBox1Element();
                _frmMainFormTblMainTableTrElementRowTdElement.ChildElements.Add(_frmMainFormTblMainTableTrElementRowTdElementTxtTextBox1);
                
            }
        }
        
        public virtual void InitializeMainFormMainTableElementRowElementTextBox1Element()
        {
            if (_frmMainFormTblMainTableTrElementRowTdElementTxtTextBox1 == null)
            {
                // The same empty wrapper instance serves as both help text and title.
                StringValueWrapper emptyStringWrapper = new StringValueWrapper("");
                // The constructor string joins the screen code and the element id. ValueNode is a
                // lambda, so it reads Model.SampleAttribute.Value.Name again each time it is
                // evaluated. Value, by contrast, captures that node once, when the element is
                // created. Input is capped at 100 characters.
                var elem = new MVCViewTextBox("AlraBex.Test.SingleIncludeNonPrimitiveValueBindTest.frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1") { Controller = this, Id = "frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1", Name = "frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1", ValueNode = () => Model.SampleAttribute.Value.Name, ParentElement = _frmMainFormTblMainTableTrElementRowTdElement, HelpText = emptyStringWrapper, Title = emptyStringWrapper, Value = Model.SampleAttribute.Value.Name, MaxLength = 100};
                _frmMainFormTblMainTableTrElementRowTdElementTxtTextBox1 = elem;
                
                // A node identifier is attached only when the attribute has a value, its Name node
                // is non-null and Name.IsEnabled is true. The identifier takes the text box's
                // Name, which links the model node to this element. A disabled Name node therefore
                // gets no NodeId.
                if (this.Model.SampleAttribute.HasValue && Model.SampleAttribute.Value.Name != null && Model.SampleAttribute.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SampleAttribute.Value.Name);
                    nodeIdentifier.Name = "frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1";
                    Model.SampleAttribute.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the buttons row under the main table. Its single cell holds the Refresh button.
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonsElement()
        {
            if (_frmMainFormTblMainTableTrButtons == null)
            {
                var elem = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trButtons", ParentElement = _frmMainFormTblMainTable, };
                _frmMainFormTblMainTableTrButtons = elem;
                _frmMainFormTblMainTableTrButtons.Cells = new MVCViewTableCellCollection();
                
                InitializeMainFormMainTableButtonsButtonsElement();
                _frmMainFormTblMainTableTrButtons.Cells.Add(_frmMainFormTblMainTableTrButtonsTdButtons);
                
                
            }
        }
        
        /// <summary>
        /// Creates the buttons cell with an empty child collection and adds the Refresh button to
        /// it.
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonsButtonsElement()
        {
            if (_frmMainFormTblMainTableTrButtonsTdButtons == null)
            {
                var elem = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trButtons_tdButtons", ParentElement = _frmMainFormTblMainTableTrButtons, };
                _frmMainFormTblMainTableTrButtonsTdButtons = elem;
                _frmMainFormTblMainTableTrButtonsTdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormMainTableButtonsButtonsRefreshElement();
                _frmMainFormTblMainTableTrButtonsTdButtons.ChildElements.Add(_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh);
                
            }
        }
        
        public virtual void InitializeMainFormMainTableButtonsButtonsRefreshElement()
        {
            if (_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh == null)
            {
                
                // Despite its name, this wrapper holds "Refresh". It is used for the button's help
                // text, title and visible text.
                StringValueWrapper emptyStringWrapper= new StringValueWrapper("Refresh");
                var elem = new MVCViewButton("AlraBex.Test.SingleIncludeNonPrimitiveValueBindTest.frmMainForm_tblMainTable_trButtons_tdButtons_btnRefresh") { Controller = this, Id = "frmMainForm_tblMainTable_trButtons_tdButtons_btnRefresh", ParentElement = _frmMainFormTblMainTableTrButtonsTdButtons, HelpText = emptyStringWrapper, Title = emptyStringWrapper, Text = emptyStringWrapper};
                _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh = elem;
                
                // This runs only when the button text is a format wrapper. Each format value then
                // becomes an object with Value and an empty arrayName, and a missing value becomes
                // an empty string. For example, values "a" and none serialize as two entries with
                // Value "a" and Value "". The list is stored in the data-sentencevalues attribute.
                if (_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceWrappers = new List<object>();
                    StringFormatValueWrapper formatWrapper = _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Text as StringFormatValueWrapper;
                    foreach ( var value in formatWrapper.Values)
                    {
                        sentenceWrappers.Add(new{Value = value.HasValue ? value.Value : string.Empty, arrayName = string.Empty});
                    }
                    _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceWrappers);
                }
                // Clicking posts the form by Ajax to this controller's Refresh action, under
                // AreaName and ControllerName, and blocks the form while the request runs. Because
                // BypassFormSubmit is false, the form fields are submitted, and Refresh reads them
                // through UpdateValueNodes.
                _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Refresh", UseAjax=true, BlockForm = true});
                // Passes the button, together with the same
                // "SingleIncludeNonPrimitiveValueBindTest.Refresh" key that Refresh checks credits
                // against, to the base class.
                GetServiceActionConfiguration(new List<string> {"SingleIncludeNonPrimitiveValueBindTest.Refresh"}, _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh);
            }
        }

        /// <summary>
        /// Base initialization runs first, then the form tree is built. OnAfterInitializeElements
        /// runs last, so it sees every element already created.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
			
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        #endregion
        
        #region The Alchemist
        
        // A concrete controller might override these methods to change the values of the elements
        
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The switch has no cases, so this returns null for every perspective; a derived class
            // must override it to supply placeholder values.
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
            }
            return returnValue;
        }
        
        /// <summary>
        /// Like the placeholder value hook, this returns null for every perspective unless it is
        /// overridden.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
            }
            return returnValue;
        }
        
        /// <summary>
        /// Also returns null for every perspective, since the switch below has no cases.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
            }
            return returnValue;
        }

        #endregion
        
        #region Clean

        /// <summary>
        /// Resets the element fields so the next Initialize calls rebuild those elements. The
        /// include field is not reset, so a later InitializeMainFormElement or
        /// GetInclude2Controller reuses the existing include.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrElementRow = null;
            _frmMainFormTblMainTableTrElementRowTdElement = null;
            _frmMainFormTblMainTableTrElementRowTdElementTxtTextBox1 = null;
            _frmMainFormTblMainTableTrButtons = null;
            _frmMainFormTblMainTableTrButtonsTdButtons = null;
            _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh = null;
        }

        #endregion
        
        #region SetModelDefaultValues

        /// <summary>
        /// Index calls this hook after InitializeModelAttributes whenever model storage is enabled;
        /// here it sets nothing.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }
        
        #endregion
        
        #region InitializeModelAttributes

        /// <summary>
        /// Index calls this hook right after the model is constructed and before
        /// SetModelDefaultValues; it is empty here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        #endregion
        
        #region Actions

                
        #endregion
        
        #region Refresh

        /// <summary>
        /// Both Ajax and form posts arrive here. When a check fails on an Ajax request, the
        /// EmptyResult set below is returned and only the added message remains. A non-Ajax request
        /// instead rebuilds the elements and re-renders the view.
        /// </summary>
        public System.Web.Mvc.ActionResult Refresh(System.Web.Mvc.FormCollection frmData)
        {
            // Without model storage, a missing model is created first so that UpdateValueNodes has
            // nodes to write the posted values into.
            if (!ModelStorageEnabled && Model == null){ InitializeModel(); }
            // Copies the posted form values into the model's value nodes before the action logic
            // runs.
            this.UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            
            // This default is what the caller receives whenever no branch below replaces it.
            ActionResult result = new EmptyResult();
            
            // The credit check uses the short action key, while the credit recorded on success
            // uses ScreenCode plus that key.
            if (HasCreditsToPerformAction("SingleIncludeNonPrimitiveValueBindTest.Refresh"))
            {
                if (ExecuteBeforeActionMetaAction("Refresh"))
                {
                    // After-action hooks run only when the before-action hook allowed the action,
                    // and credits are recorded only if IsActionSuccesful then reports success.
                    result = RefreshInternal(frmData);
                    ExecuteAfterActionMetaAction("Refresh");
                    if (IsActionSuccesful())
                    {
                        
                        // Example key:
                        // "AlraBex.Test.SingleIncludeNonPrimitiveValueBindTest.SingleIncludeNonPrimitiveValueBindTest.Refresh".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SingleIncludeNonPrimitiveValueBindTest.Refresh", "SingleIncludeNonPrimitiveValueBindTest", "AlraBex");
                    }
                }
                else
                {
                    // A rejected before-action hook adds a message and skips RefreshInternal and
                    // the after-action hook.
                    AddExecuteBeforeActionFailedMessage("Refresh");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits, neither meta-action runs and only the insufficient-credits
                // message is added.
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// InitializeMainFormElement reuses any elements that already exist. The rendered markup
        /// goes only to the writer returned by CreateHtmlTextWriter, which is disposed after
        /// rendering, and the action result itself carries nothing.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult RefreshInternal(System.Web.Mvc.FormCollection frmData)
        {
            InitializeMainFormElement();
                
            using (var writer = CreateHtmlTextWriter())
            {
                _frmMainForm.Render(writer);
            }
            
            return new EmptyResult();
        }

        /// <summary>
        /// An empty hook that takes the posted form data; Refresh does not call it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {

        }

        /// <summary>
        /// Refresh calls this before its credit check; it does nothing here.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }

        private void MainFormExtensibleAttributesUpdate()
        {

        }
        
        #endregion
        
        #region Index
        
		/// <summary>
		/// Builds the model for the Index init action with the perspective left unconverted, so it
		/// receives null here.
		/// </summary>
		protected override SingleIncludeNonPrimitiveValueBindTestModel CreateModel()
		{
			return new SingleIncludeNonPrimitiveValueBindTestModel(SingleIncludeNonPrimitiveValueBindTestInitActionEnum.Index, _currentPerspective);
		}
		/// <summary>
		/// Index answers GET only. With model storage enabled, every call builds a fresh model in
		/// this order: before-instantiation hook, constructor, after-instantiation hook, attribute
		/// setup, default values.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index()
        {
            
        	if (ModelStorageEnabled)
        	{
        		BeforeModelInstanciation();
        		Model = new SingleIncludeNonPrimitiveValueBindTestModel(SingleIncludeNonPrimitiveValueBindTestInitActionEnum.Index, (SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum)(_currentPerspective ?? 0));
		        AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
        	}
            

            
            ActionResult result = new EmptyResult();
            
            if (HasCreditsToPerformAction("SingleIncludeNonPrimitiveValueBindTest.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // The gate matches Refresh: the credit check, then the before-action hook,
                    // then the internal action, then the after-action hook, and a credit recorded
                    // only on success.
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SingleIncludeNonPrimitiveValueBindTest.Index", "SingleIncludeNonPrimitiveValueBindTest", "AlraBex");
                    }
                }
                else
                {
                    // On a rejected hook a non-Ajax request still gets the view, built from the
                    // current Model.
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // A non-Ajax request without credits still receives the view, rebuilt with its
                // elements.
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// If InitModel leads to a redirect, an EmptyResult is returned and no elements are built.
        /// AvoidInitializingElements likewise skips building elements and view actions, but the
        /// view is still returned.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// With the Default perspective this yields
        /// "Test/SingleIncludeNonPrimitiveValueBindTest/Index?Perspective=Default", because the
        /// enum is formatted by its name.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder modelLink = new StringBuilder();
            
            modelLink.Append("Test/SingleIncludeNonPrimitiveValueBindTest/Index");
            modelLink.AppendFormat("?{0}={1}","Perspective", Model.CurrentPerspective);
            
            return modelLink.ToString();
        }
        
        /// <summary>
        /// Returns null when there is no model or when its InitAction is anything other than Index.
        /// </summary>
        protected override string GetHyperLink()
        {
            string modelLink = null;
            
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case SingleIncludeNonPrimitiveValueBindTestInitActionEnum.Index:
                        modelLink = GetIndexHyperLink();
                        break;
                }
            }
            
            return modelLink;
        }

        /// <summary>
        /// Without a model the page id falls back to the Default value. With a model, only the
        /// Default perspective maps to an id and any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum.Default:
                        pageId = "20000187";
                        break;
                }
            }
            else
            {
                pageId = "20000187";
            }
            
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. Only the Default perspective
        /// gets a package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            
            if (Model != null)
            {
                switch (Model.CurrentPerspective)
                {
                    case SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum.Default:
                        packageId = "test.20000187";
                        break;
                }
            }
            
            return packageId;
        }
        
        
        
        
        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, leaving the model as it was.
        /// The request is built from CurrentUserContext, then FillInitModelRequestMessage can add
        /// to it before the service call. The client is disposed before FillModel runs, so
        /// FillModel works only from the response.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ( !AvoidCallingInitTransaction )
            {
                InitSingleIncludeNonPrimitiveValueBindTestModelResponseMessage initModelResponse = null;
                using (TestServiceClient initModelClient = new TestServiceClient())
                {
                    InitSingleIncludeNonPrimitiveValueBindTestModelRequestMessage initModelRequestMessage = new InitSingleIncludeNonPrimitiveValueBindTestModelRequestMessage(CurrentUserContext);

                    FillInitModelRequestMessage(initModelRequestMessage);
                    
                    initModelResponse = initModelClient.InitSingleIncludeNonPrimitiveValueBindTestModel(initModelRequestMessage);
                }

                FillModel(initModelResponse);
                
                
                // The page name is looked up from ScreenCode, with the controller name as the
                // second argument.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "SingleIncludeNonPrimitiveValueBindTest"));
              }
        }
        
        
        /// <summary>
        /// A null SampleAttribute in the response leaves the model's attribute untouched. Otherwise
        /// the response is transformed onto the current value and OriginalValue is set to the same
        /// result. OnAfterFillModel runs in both cases.
        /// </summary>
        protected virtual void FillModel(InitSingleIncludeNonPrimitiveValueBindTestModelResponseMessage resp)
        {
            if (resp.SampleAttribute != null)
            {
                Model.SampleAttribute.Value = TestModelsAdapter.Transform(Model.SampleAttribute.Value, resp.SampleAttribute);
                Model.SampleAttribute.OriginalValue = Model.SampleAttribute.Value;
            }
            
            
            OnAfterFillModel();
        }
        
        /// <summary>
        /// An empty hook for adding data to the init request before it is sent.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSingleIncludeNonPrimitiveValueBindTestModelRequestMessage req)
        {
            
        }
        #endregion

        #region Other actions

        /// <summary>
        /// Creates the include element if needed, and loads its controller through the model
        /// creator only while IncludedController is null. Later calls therefore return the same
        /// controller.
        /// </summary>
        protected IncludedMvc2Controller GetInclude2Controller()
        {
            if (_frmMainFormIncInclude2 == null)
            {
                InitializeMainFormInclude2Element();
            }
            if (_frmMainFormIncInclude2.IncludedController == null)
            {
                _frmMainFormIncInclude2.ModelCreator.LoadModel(_frmMainFormIncInclude2);
            }
            
            return _frmMainFormIncInclude2.IncludedController;
        }
        
        
        #endregion
    }
}
