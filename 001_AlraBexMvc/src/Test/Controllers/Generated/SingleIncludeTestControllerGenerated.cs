/*
 * Builds and runs the controller for the "SingleIncludeTest" screen in the "Test" area. The screen
 * is a form holding an included sub-controller view and a table with one text box and a Refresh
 * button. The Initialize*Element methods build that element tree lazily: each creates its element
 * only when its field is null, links it to its parent field and adds its own children, with
 * InitializeMainFormElement as the root. Index and Refresh pass through the same gate: a credit
 * check, a before-action hook, the internal action, an after-action hook and a credit charge on
 * success. InitModelInternal loads the model from the test service, and FillModel copies the
 * response into the model attribute that the text box is bound to.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Text;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using AlraBex.Mvc.Test;
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    /// <summary>
    /// Abstract base whose virtual Initialize*, *Internal and Fill* members can be overridden by a
    /// derived controller; its model type is SingleIncludeTestModel.
    /// </summary>
    public abstract class SingleIncludeTestControllerGenerated : AlraBexControllerBase<SingleIncludeTestModel>
    {
        
        private const string AREA_NAME = "Test";
        private const string CONTROLLER_NAME = "SingleIncludeTest";
        private const string VIEW_NAME = "SingleIncludeTest";
        /// <summary>
        /// Perspective used when a model is created. CreateModel passes it as it is, possibly null,
        /// while Index maps null to the enum value 0 first.
        /// </summary>
        private SingleIncludeTestPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Root of the element tree; the other element fields below are its descendants, and the
        /// built form is stored in ViewData under "frmMainForm".
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewInclude<AlraBex.Mvc.Test.Controllers.IncludedMvc1Controller, AlraBex.Mvc.Test.Models.IncludedMvc1Model, AlraBex.Mvc.Test.Models.SingleIncludeTestModel> _frmMainFormIncInclude1;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrElementRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrElementRowTdElement;
        protected MVCViewTextBox _frmMainFormTblMainTableTrElementRowTdElementTxtTextBox1;
        protected MVCViewTableRow _frmMainFormTblMainTableTrButtons;
        protected MVCViewTableCell _frmMainFormTblMainTableTrButtonsTdButtons;
        protected MVCViewButton _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh;
        private List<string> availableScreenCodes;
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
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Used as a prefix for the element keys passed to the text box and button constructors,
        /// and for the credit keys charged by Refresh and Index.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "AlraBex.Test.SingleIncludeTest";
            }
        }
        /// <summary>
        /// Creates the list on the first call and returns that same instance afterwards, so entries
        /// a caller adds stay for the life of this controller; it starts empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// The form field is assigned before any child initializer runs because each child reads
        /// _frmMainForm as its ParentElement; calling a child first would leave that parent null.
        /// Children are added include first, then table, and ChildElements keeps that order.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                SingleIncludeTestControllerGenerated currController = this;
                MVCViewForm viewElement = new MVCViewForm(null);
                viewElement.Controller = this;
                viewElement.Id = "frmMainForm";
                currController._frmMainForm = viewElement;
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormInclude1Element();
                _frmMainForm.ChildElements.Add(_frmMainFormIncInclude1);
                this.InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Reached only on the first build, since a later call finds the field already set
                // and does nothing.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// The include renders into the element id "MainFormMainTable". Its
        /// SingleIncludeTestInclude1ModelCreator is built from the Model current at this call, so
        /// Model should be set before the first call; GetInclude1Controller depends on that
        /// creator.
        /// </summary>
        public virtual void InitializeMainFormInclude1Element()
        {
            if ((this._frmMainFormIncInclude1 == null))
            {
                SingleIncludeTestControllerGenerated currController = this;
                MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, SingleIncludeTestModel> viewElement = new MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, SingleIncludeTestModel>("");
                viewElement.Controller = this;
                viewElement.Id = "frmMainForm_incInclude1";
                viewElement.Name = "frmMainForm_incInclude1";
                viewElement.ParentElement = _frmMainForm;
                viewElement.RenderElementId = "MainFormMainTable";
                currController._frmMainFormIncInclude1 = viewElement;
                _frmMainFormIncInclude1.ModelCreator = new SingleIncludeTestInclude1ModelCreator(Model);
            }
        }
        /// <summary>
        /// Builds the table with the element row first and the buttons row second. As with the
        /// form, the table field is set before its rows are built so that each row's ParentElement
        /// is the table.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if ((this._frmMainFormTblMainTable == null))
            {
                SingleIncludeTestControllerGenerated currController = this;
                MVCViewTable viewElement = new MVCViewTable(null);
                viewElement.Controller = this;
                viewElement.Id = "frmMainForm_tblMainTable";
                viewElement.ParentElement = _frmMainForm;
                currController._frmMainFormTblMainTable = viewElement;
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableElementRowElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrElementRow);
                this.InitializeMainFormMainTableButtonsElement();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrButtons);
            }
        }
        /// <summary>
        /// A row holds its single cell in Cells rather than ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableElementRowElement()
        {
            if ((this._frmMainFormTblMainTableTrElementRow == null))
            {
                SingleIncludeTestControllerGenerated currController = this;
                MVCViewTableRow viewElement = new MVCViewTableRow(null);
                viewElement.Controller = this;
                viewElement.Id = "frmMainForm_tblMainTable_trElementRow";
                viewElement.ParentElement = _frmMainFormTblMainTable;
                currController._frmMainFormTblMainTableTrElementRow = viewElement;
                _frmMainFormTblMainTableTrElementRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableElementRowElementElement();
                _frmMainFormTblMainTableTrElementRow.Cells.Add(_frmMainFormTblMainTableTrElementRowTdElement);
            }
        }
        /// <summary>
        /// The cell field is set before the text box is built so the text box can use it as
        /// ParentElement.
        /// </summary>
        public virtual void InitializeMainFormMainTableElementRowElementElement()
        {
            if ((this._frmMainFormTblMainTableTrElementRowTdElement == null))
            {
                SingleIncludeTestControllerGenerated currController = this;
                MVCViewTableCell viewElement = new MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "frmMainForm_tblMainTable_trElementRow_tdElement";
                viewElement.ParentElement = _frmMainFormTblMainTableTrElementRow;
                currController._frmMainFormTblMainTableTrElementRowTdElement = viewElement;
                _frmMainFormTblMainTableTrElementRowTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableElementRowElementTextBox1Element();
                _frmMainFormTblMainTableTrElementRowTdElement.ChildElements.Add(_frmMainFormTblMainTableTrElementRowTdElementTxtTextBox1);
            }
        }
        /// <summary>
        /// Binds the text box to Model.IncludedAtt1. ValueNode is a lambda, so it reads the
        /// attribute each time it is invoked, while Value takes the attribute as it is at this
        /// moment. HelpText and Title share one wrapper object, which is created on every call even
        /// when the element already exists.
        /// </summary>
        public virtual void InitializeMainFormMainTableElementRowElementTextBox1Element()
        {
            StringValueWrapper helpText = new StringValueWrapper("");
            if ((this._frmMainFormTblMainTableTrElementRowTdElementTxtTextBox1 == null))
            {
                SingleIncludeTestControllerGenerated currController = this;
                // The key is ScreenCode, then ".", then the element id:
                // "AlraBex.Test.SingleIncludeTest" + "." +
                // "frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1".
                MVCViewTextBox viewElement = new MVCViewTextBox("AlraBex.Test.SingleIncludeTest.frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1");
                viewElement.Controller = this;
                viewElement.Id = "frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1";
                viewElement.Name = "frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1";
                viewElement.ValueNode = () => Model.IncludedAtt1;
                viewElement.ParentElement = _frmMainFormTblMainTableTrElementRowTdElement;
                viewElement.HelpText = helpText;
                viewElement.Title = helpText;
                viewElement.Value = Model.IncludedAtt1;
                currController._frmMainFormTblMainTableTrElementRowTdElementTxtTextBox1 = viewElement;
                // Only an attribute that exists and is enabled gets a node identifier, named after
                // this text box, which ties the model attribute back to the element. A null or
                // disabled attribute keeps whatever NodeId it already had.
                if (((Model.IncludedAtt1 != null) 
                            && Model.IncludedAtt1.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.IncludedAtt1);
                    nodeId.Name = "frmMainForm_tblMainTable_trElementRow_tdElement_txtTextBox1";
                    Model.IncludedAtt1.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Buttons row, built the same way as the element row: field first, then its single cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonsElement()
        {
            if ((this._frmMainFormTblMainTableTrButtons == null))
            {
                SingleIncludeTestControllerGenerated currController = this;
                MVCViewTableRow viewElement = new MVCViewTableRow(null);
                viewElement.Controller = this;
                viewElement.Id = "frmMainForm_tblMainTable_trButtons";
                viewElement.ParentElement = _frmMainFormTblMainTable;
                currController._frmMainFormTblMainTableTrButtons = viewElement;
                _frmMainFormTblMainTableTrButtons.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableButtonsButtonsElement();
                _frmMainFormTblMainTableTrButtons.Cells.Add(_frmMainFormTblMainTableTrButtonsTdButtons);
            }
        }
        public virtual void InitializeMainFormMainTableButtonsButtonsElement()
        {
            if ((this._frmMainFormTblMainTableTrButtonsTdButtons == null))
            {
                SingleIncludeTestControllerGenerated currController = this;
                MVCViewTableCell viewElement = new MVCViewTableCell(null);
                viewElement.Controller = this;
                viewElement.Id = "frmMainForm_tblMainTable_trButtons_tdButtons";
                viewElement.ParentElement = _frmMainFormTblMainTableTrButtons;
                currController._frmMainFormTblMainTableTrButtonsTdButtons = viewElement;
                _frmMainFormTblMainTableTrButtonsTdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableButtonsButtonsRefreshElement();
                _frmMainFormTblMainTableTrButtonsTdButtons.ChildElements.Add(_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh);
            }
        }
        /// <summary>
        /// Help text, title and caption all read "Refresh"; help text and title share one wrapper
        /// while the caption has its own.
        /// </summary>
        public virtual void InitializeMainFormMainTableButtonsButtonsRefreshElement()
        {
            StringValueWrapper helpText = new StringValueWrapper("Refresh");
            StringValueWrapper text = new StringValueWrapper("Refresh");
            if ((this._frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh == null))
            {
                SingleIncludeTestControllerGenerated currController = this;
                MVCViewButton viewElement = new MVCViewButton("AlraBex.Test.SingleIncludeTest.frmMainForm_tblMainTable_trButtons_tdButtons_btnRefresh");
                viewElement.Controller = this;
                viewElement.Id = "frmMainForm_tblMainTable_trButtons_tdButtons_btnRefresh";
                viewElement.ParentElement = _frmMainFormTblMainTableTrButtonsTdButtons;
                viewElement.HelpText = helpText;
                viewElement.Title = helpText;
                viewElement.Text = text;
                currController._frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh = viewElement;
                // Runs only when the caption is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty SentenceKey and its Value, or string.Empty when
                // it has none. The list is then written as JSON into the data-sentencevalues
                // attribute; for example, values "a" and one unset give two entries with Values
                // "a" and "".
                if (_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper strValWrapper = (_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> itemValue in strValWrapper.Values)
                    {
                        values.Add(new {
                                    SentenceKey = string.Empty, 
                                    Value = (itemValue.HasValue ? itemValue.Value : string.Empty)});
                    }
					_frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                // A click posts back to this controller's Refresh action over Ajax. It submits the
                // form because BypassFormSubmit is false and blocks the form while the request
                // runs. AreaName and ControllerName resolve to "Test" and "SingleIncludeTest".
                _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh.OnClick.Add(new MVCViewElementPostBackTrigger
                        {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "Refresh", 
                            UseAjax = true, 
                            BlockForm = true});
                // Applies the service action configuration for "SingleIncludeTest.Refresh" to the
                // button, the same key Refresh checks credits with.
                this.GetServiceActionConfiguration(new string[] {
                            "SingleIncludeTest.Refresh"}, _frmMainFormTblMainTableTrButtonsTdButtonsBtnRefresh);
            }
        }
        /// <summary>
        /// Base elements are built before the form tree, and OnAfterInitializeElements runs last so
        /// it can reach every built element; a repeated call rebuilds nothing whose field is
        /// already set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            SingleIncludeTestPerspectiveEnum value = Model.CurrentPerspective;
            return result;
        }
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            SingleIncludeTestPerspectiveEnum value = Model.CurrentPerspective;
            return result;
        }
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            SingleIncludeTestPerspectiveEnum value = Model.CurrentPerspective;
            return result;
        }
        /// <summary>
        /// Nulls the listed element fields, so the next Initialize*Element calls for them build new
        /// elements rather than returning early.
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
        protected override void SetModelDefaultValues()
        {
        }
        protected override void InitializeModelAttributes()
        {
        }
        /// <summary>
        /// Postback target of the Refresh button. Without model storage and with no Model, a model
        /// is initialized first; posted form values are then pushed into the value nodes before any
        /// credit or before-action check runs.
        /// </summary>
        public ActionResult Refresh(FormCollection frmData)
        {
            if (((this.ModelStorageEnabled == false) 
                        && (Model == null)))
            {
                this.InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Default result: an Ajax request that fails a check gets this empty result, while a
            // normal request gets the full view with its elements built.
            ActionResult result = new EmptyResult();
            // The credit key is "SingleIncludeTest.Refresh", while the amount credited on success
            // uses ScreenCode as a prefix, giving
            // "AlraBex.Test.SingleIncludeTest.SingleIncludeTest.Refresh".
            if (this.HasCreditsToPerformAction("SingleIncludeTest.Refresh"))
            {
                if (this.ExecuteBeforeActionMetaAction("Refresh"))
                {
                    result = RefreshInternal(frmData);
                    ExecuteAfterActionMetaAction("Refresh");
                    // Credits are charged only after the after-action hook has run, and only when
                    // the action counts as successful.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SingleIncludeTest.Refresh"), "SingleIncludeTest", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Refresh");
                    // A full-page request needs the elements built before View renders them; an
                    // Ajax request gets only the message.
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the form tree if needed and renders the whole form into the writer from
        /// CreateHtmlTextWriter, which is disposed once rendering ends; the returned EmptyResult
        /// carries no content of its own.
        /// </summary>
        protected virtual ActionResult RefreshInternal(FormCollection frmData)
        {
            this.InitializeMainFormElement();
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _frmMainForm.Render(htmlWriter);
            }
            return new EmptyResult();
        }
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// The perspective may be null here, whereas Index maps null to 0 before constructing its
        /// model.
        /// </summary>
        protected override SingleIncludeTestModel CreateModel()
        {
            return new SingleIncludeTestModel(SingleIncludeTestInitActionEnum.Index, _currentPerspective);
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage on, every GET builds a fresh model. It runs the before and after
            // instantiation hooks, attribute setup and default values in that order, and a null
            // _currentPerspective becomes the enum value 0.
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                Model = new SingleIncludeTestModel(SingleIncludeTestInitActionEnum.Index, (SingleIncludeTestPerspectiveEnum)(_currentPerspective.HasValue == true ? (int)_currentPerspective : 0));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                SetModelDefaultValues();
            }
            ActionResult result = new EmptyResult();
            // Same gate as Refresh under the key "SingleIncludeTest.Index"; on success the charged
            // key is ScreenCode followed by ".SingleIncludeTest.Index".
            if (this.HasCreditsToPerformAction("SingleIncludeTest.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SingleIncludeTest.Index"), "SingleIncludeTest", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Loads the model, then returns an empty result if a redirect is already under way, so no
        /// elements are built for a page that will not render. When AvoidInitializingElements is
        /// set, elements and view actions are skipped but the view is still returned.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (AvoidInitializingElements == false)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        /// <summary>
        /// Relative link back to Index carrying the current perspective by its enum name, e.g.
        /// "Test/SingleIncludeTest/Index?Perspective=SingleIncludeTest". Model must not be null
        /// here.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder strHyperlink = new StringBuilder();
            strHyperlink.Append("Test/SingleIncludeTest/Index");
            strHyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return strHyperlink.ToString();
        }
        /// <summary>
        /// Only a model started by Index gets a link; a null model or any other init action yields
        /// null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if ((Model != null) 
                        && (Model.InitAction == SingleIncludeTestInitActionEnum.Index))
            {
                hyperLink = this.GetIndexHyperLink();
            }
            return hyperLink;
        }
        /// <summary>
        /// The page id is set when there is no model, or when the model is in the SingleIncludeTest
        /// perspective; a model in any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if ((Model != null))
            {
                if ((Model.CurrentPerspective == SingleIncludeTestPerspectiveEnum.SingleIncludeTest))
                {
                    pageId = "20000132";
                }
            }
            else
            {
                pageId = "20000132";
            }
            return pageId;
        }
        /// <summary>
        /// Unlike GetPageId, a null model yields null here; only the SingleIncludeTest perspective
        /// maps to a package id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if ((Model != null) 
                        && (Model.CurrentPerspective == SingleIncludeTestPerspectiveEnum.SingleIncludeTest))
            {
                packageId = "test.20000132";
            }
            return packageId;
        }
        /// <summary>
        /// Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as it
        /// is. Otherwise the request is built from the user context and extended by
        /// FillInitModelRequestMessage. It is sent through a service client that is disposed right
        /// after the call, then copied in by FillModel, and the page name is set last from the
        /// screen label.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((this.AvoidCallingInitTransaction == false))
            {
                InitSingleIncludeTestModelResponseMessage resp = null;
                using (TestServiceClient service = new TestServiceClient())
                {
                    InitSingleIncludeTestModelRequestMessage req = new InitSingleIncludeTestModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = service.InitSingleIncludeTestModel(req);
                }
                this.FillModel(resp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "SingleIncludeTest"));
            }
        }
        /// <summary>
        /// resp is dereferenced at once, so it must not be null. A null IncludedAtt1 leaves the
        /// model attribute untouched; otherwise Model.IncludedAtt1 must exist, and its Value and
        /// OriginalValue are both set to the response value. OnAfterFillModel runs in both cases.
        /// </summary>
        protected virtual void FillModel(InitSingleIncludeTestModelResponseMessage resp)
        {
            if ((resp.IncludedAtt1 != null))
            {
                Model.IncludedAtt1.Value = resp.IncludedAtt1;
                Model.IncludedAtt1.OriginalValue = Model.IncludedAtt1.Value;
            }
            this.OnAfterFillModel();
        }
        /// <summary>
        /// Hook for adding fields to the init request before it is sent; nothing is added here.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitSingleIncludeTestModelRequestMessage req)
        {
        }
        /// <summary>
        /// Creates the include element if needed. When the element has no included controller yet,
        /// it loads one through the element's ModelCreator, then returns the element's
        /// IncludedController.
        /// </summary>
        protected AlraBex.Mvc.Test.Controllers.IncludedMvc1Controller GetInclude1Controller()
        {
            if ((_frmMainFormIncInclude1 == null))
            {
                this.InitializeMainFormInclude1Element();
            }
            if ((_frmMainFormIncInclude1.IncludedController == null))
            {
                _frmMainFormIncInclude1.ModelCreator.LoadModel(_frmMainFormIncInclude1);
            }
            return _frmMainFormIncInclude1.IncludedController;
        }
        public SingleIncludeTestControllerGenerated()
        {
        }
        /// <summary>
        /// Hands modelStorage to the base constructor; the parameterless constructor above relies
        /// on the base's own default.
        /// </summary>
        public SingleIncludeTestControllerGenerated(IModelStorage modelStorage) : 
                base(modelStorage)
        {
        }
    }
}
