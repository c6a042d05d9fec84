/*
 * Builds the employee management screen's tools box, nulls its element fields, fills in model
 * defaults, supplies grid title text per perspective, and handles the PrintPDF and Index actions.
 * Both actions follow the same path: make sure a model exists, check credits, run the
 * before-action meta action, call the internal action, run the after-action meta action, and
 * record a credit view if the action succeeded. When credits are lacking or the before-action
 * check fails, a message is added; a non-Ajax request then gets the elements initialized and the
 * view rendered again, while an Ajax request gets an EmptyResult. Index copies its query arguments
 * into fields before building the model, and only then runs ProcessIndexBoundArguments.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;


using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Services.Contracts.Vortaltests;

using System.Configuration;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
    {
        
        
        /// <summary>
        /// Builds the tools box widget lazily. The null check means repeated calls keep the
        /// existing widget, so a new one is built only after CleanElements has cleared the field.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null))
            {
                StringValueWrapper emptyText = new StringValueWrapper("");
                AlraBex.Mvc.Vortaltests.Controllers.Generated.EmployeeManagementControllerGenerated controller = this;
                MVCViewLinkBoxWidget boxToolsWidget = new MVCViewLinkBoxWidget("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowBottom_tdCell1" +
                        "_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools");
                boxToolsWidget.Controller = this;
                boxToolsWidget.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTool" +
                    "s";
                // The tools cell field is read as it stands, so if that cell has not been built
                // yet the widget's parent is null.
                boxToolsWidget.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell;
                boxToolsWidget.HelpText = emptyText;
                boxToolsWidget.Title = emptyText;
                // controller is the same object as this, so this fills the field that the null
                // check above tests.
                controller._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = boxToolsWidget;
                // Replaces the empty title set a few lines up, so the box ends up titled "Tools"
                // while its help text stays empty.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
            }
        }
        
        /// <summary>
        /// The order matters: the base elements and the main form come first, then the
        /// advanced-search flag, grid state and extra folders, and the after-initialize hook runs
        /// last.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            // The flag is copied only when it has a value; SetModelDefaultValues normally sets it
            // to false, but if it is still null the search widget keeps its own setting.
            if (this.Model.DisplayAdvancedParams.Value.HasValue)
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
            }
            this.SetGridState();
            this.AddExtraFolders();
            this.OnAfterInitializeElements();
        }

        
        /// <summary>
        /// Text comes back only for the LastModified perspective with key "GridTitle", giving "LAST
        /// MODIFIED" and tagging a non-null element with its sentence code. Any other key or
        /// perspective returns null; for example, Default with "GridTitle" returns null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            
            switch (this.Model.CurrentPerspective)
            {
                
                case EmployeeManagementPerspectiveEnum.LastModified:
                    
                    if (key == "GridTitle") {
                        IValueWrapper<string> result = new StringValueWrapper("LAST MODIFIED");
                        if (element != null) {
                            element.SetSentenceCode("AlraBex.Vortaltests.EmployeeManagement.LastModified_GridTitle");
                        }
                        return result;
                    }
                    break;
                    
                case AlraBex.Mvc.Vortaltests.Models.EmployeeManagementPerspectiveEnum.Default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Same selection as the placeholder value: LastModified with "GridTitle" gets an empty
        /// wrapper rather than null, and every other case returns null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            
            switch (this.Model.CurrentPerspective)
            {
                
                case EmployeeManagementPerspectiveEnum.LastModified:
                    
                    if (key == "GridTitle") {
                        return new StringValueWrapper("");
                    }
                    break;
                    
                case AlraBex.Mvc.Vortaltests.Models.EmployeeManagementPerspectiveEnum.Default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Same selection again: LastModified with "GridTitle" gets an empty tooltip wrapper, and
        /// every other case returns null.
        /// </summary>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            
            switch (this.Model.CurrentPerspective)
            {
                
                case EmployeeManagementPerspectiveEnum.LastModified:
                    
                    if (key == "GridTitle") {
                        return new StringValueWrapper("");
                    }
                    break;
                    
                case AlraBex.Mvc.Vortaltests.Models.EmployeeManagementPerspectiveEnum.Default:
                    break;
            }
            return null;
        }
    
        
        /// <summary>
        /// Sets every cached element field to null so that null-guarded initializers, such as the
        /// tools box one above, build fresh instances next time. A field left out here would keep
        /// its old object.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._tblMainTable = null;
            this._tblMainTableTrRowTop = null;
            this._tblMainTableTrRowTopTdCell1 = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
            this._tblMainTableTrRowMiddle = null;
            this._tblMainTableTrRowMiddleTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblForm = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
            this._txtAllWords2Search = null;
            this._txtAllWords2SearchAdvanced = null;
            this._txtName = null;
            this._btnGoButton = null;
            this._btnSearchButton = null;
            this._lnkCollapseFields = null;
            this._lnkAdvancedSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
            this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
            this._tblMainTableTrRowBottom = null;
            this._tblMainTableTrRowBottomTdCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblForm = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
            this._lnkLastModifiedPerspectiveBoxLink = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
            this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
        }

        /// <summary>
        /// Each value is assigned only while it is null, so anything already set on the model, for
        /// example during Index argument processing, is kept.
        /// </summary>
        protected override void SetModelDefaultValues() {

            if ((this.Model.CustomSearchMode.Value == null)) {
                this.Model.CustomSearchMode.Value = false;
            }

            if ((this.Model.CurrentPagingStyle.Value == null)) {
                this.Model.CurrentPagingStyle.Value = 0;
            }

            if ((this.Model.SearchExecuted.Value == null)) {
                this.Model.SearchExecuted.Value = false;
            }

            if ((this.Model.DisplayAdvancedParams.Value == null)) {
                this.Model.DisplayAdvancedParams.Value = false;
            }

            if ((this.Model.StartIndex.Value == null)) {
                this.Model.StartIndex.Value = 1;
            }

            if ((this.Model.EndIndex.Value == null)) {
                // The page size comes from the DefaultGridPageSize app setting. If the key is
                // missing, int.Parse throws ArgumentNullException, and a non-numeric value throws
                // FormatException. With a setting of 20 and StartIndex 1, the first page covers
                // rows 1 to 20.
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }

            if ((this.Model.PageNumber.Value == null)) {
                this.Model.PageNumber.Value = 0;
            }

            // SearchCriteria.Value must already exist, which InitializeModelAttributes ensures.
            // The default sort order is looked up by the current perspective's name, for example
            // "LastModified".
            if ((this.Model.SearchCriteria.Value.OrderParam.Value == null)) {
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
            }
        }

        /// <summary>
        /// Replaces the search criteria and both custom query trees with new empty objects, so
        /// anything they held before is discarded. Child nodes are initialized on each tree root
        /// right after it is created.
        /// </summary>
        protected override void InitializeModelAttributes() {
            this.Model.SearchCriteria.Value = new EmployeeSearchQueryParametersModel();
            this.Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.Model.CustomQueryResult.Value.InitializeChildNodes();
            this.Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
            this.Model.CustomQueryColumns.Value.InitializeChildNodes();
        }

        /// <summary>
        /// A model is built here only when storage is disabled and none exists. Posted form values
        /// are then applied before the credit check runs.
        /// </summary>
        public ActionResult PrintPDF(FormCollection frmData) {
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                this.InitializeModel(false, null, null, null);
            }
            // Form values go into the model first, so even a refused action re-renders the view
            // with what the user submitted.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            // Stays as EmptyResult when an Ajax request fails the credit check or the
            // before-action check.
            ActionResult action = new EmptyResult();
            if (base.HasCreditsToPerformAction("EmployeeManagement.PrintPDF")) {
                if (this.ExecuteBeforeActionMetaAction("PrintPDF")) {
                    action = this.PrintPDFInternal(frmData);
                    this.ExecuteAfterActionMetaAction("PrintPDF");
                    // A credit view is recorded only after the action reports success.
                    if (base.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EmployeeManagement.PrintPDF"), "EmployeeManagement", "AlraBex");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if ((base.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        action = base.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    action = base.View(this.ViewName, this.Model);
                }
            }
            return action;
        }
        
        /// <summary>
        /// Initializes the elements and renders the current view with the model; frmData is not
        /// read here.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
            this.InitializeElements();
            return base.View(this.ViewName, this.Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }

        /// <summary>
        /// Called by PrintPDF right after the form update; its body is empty, so the call has no
        /// effect.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }

        /// <summary>
        /// Passes _currentPerspective through as it stands at call time. On its path without model
        /// storage, Index sets that field, defaulting it to LastModified, before calling
        /// InitializeModel.
        /// </summary>
        protected override EmployeeManagementModel CreateModel() {
            return new EmployeeManagementModel(EmployeeManagementInitActionEnum.Index, _currentPerspective);
        }
        
        /// <summary>
        /// Every argument is nullable, so any query parameter can be left out; a null perspective
        /// falls back to LastModified on both model paths.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(Nullable<EmployeeManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlraBex.Services.Contracts.Vortaltests.EmployeeSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name) {
            // The arguments are kept in fields rather than applied directly, so
            // ProcessIndexBoundArguments can run later, at the point where the model exists.
            this._currentPerspective = perspective;
            this._indexAllWords2Search = allWords2Search;
            this._indexPageNumber = pageNumber;
            this._indexStartIdx = startIdx;
            this._indexEndIdx = endIdx;
            this._indexCurrentPagingStyle = currentPagingStyle;
            this._indexDisplayAdvancedParams = displayAdvancedParams;
            this._indexOrderParam = orderParam;
            this._indexSearchExecuted = searchExecuted;
            this._indexName = name;
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // A fresh model is built on every request when model storage is enabled, and a
                // missing perspective becomes LastModified.
                this.Model = new EmployeeManagementModel(EmployeeManagementInitActionEnum.Index, (this._currentPerspective.HasValue ? this._currentPerspective.Value : EmployeeManagementPerspectiveEnum.LastModified));
                this.AfterModelInstanciation();
                // The order matters: the attributes create SearchCriteria, then the bound
                // arguments are processed, and then SetModelDefaultValues fills only what is still
                // null, including the sort order, which needs SearchCriteria.
                this.InitializeModelAttributes();
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // On the storage path the model was just assigned, so this block runs only when
            // storage is off and no model exists yet.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null))) {
                if ((_currentPerspective.HasValue == false)) {
                    _currentPerspective = EmployeeManagementPerspectiveEnum.LastModified;
                }
                // ProcessIndexBoundArguments is handed to InitializeModel as a delegate instead of
                // being called here directly.
                this.InitializeModel(true, new System.Action(this.ProcessIndexBoundArguments), null, null);
                // The page name is the screen label sentence for this screen code, given "Employee
                // Management" as the default text.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Employee Management"));
            }
            ActionResult action = new EmptyResult();
            // Same flow as PrintPDF, keyed "Index": credits, then the before-action meta action,
            // then IndexInternal, then the after-action meta action, then a credit view on
            // success.
            if (base.HasCreditsToPerformAction("EmployeeManagement.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    action = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (base.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EmployeeManagement.Index"), "EmployeeManagement", "AlraBex");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((base.Request.IsAjaxRequest() == false)) {
                        this.InitializeElements();
                        action = base.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                base.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false)) {
                    this.InitializeElements();
                    action = base.View(this.ViewName, this.Model);
                }
            }
            return action;
        }
        
        /// <summary>
        /// Parameterless overload that calls the full Index with the LastModified perspective and
        /// every other argument null.
        /// </summary>
        public ActionResult Index() {
            return this.Index(EmployeeManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null);
        }
    }
}
