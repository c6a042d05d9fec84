using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using NextWay.Services.Community.Contracts;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Generated "AlraBex.Mvc.ViewElements.Controllers.ModalDialogBoxTestsController" class's base.
    /// </summary>
    public abstract partial class ModalDialogBoxTestsControllerGenerated : AlraBexControllerBase<ModalDialogBoxTestsModel>
    {
        /// <summary>
        /// Always returns null; the perspective is read but no per-perspective placeholder help
        /// text is chosen, so callers must accept a null wrapper.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> placeholderText = null;
            var perspective = Model.CurrentPerspective;
            return placeholderText;
        }

        /// <summary>
        /// Always returns null, like the help-text variant; the current perspective is read but
        /// never used to pick a tooltip.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> placeholderText = null;
            var perspective = Model.CurrentPerspective;
            return placeholderText;
        }

        /// <summary>
        /// Drops every cached view element so each one is built again on next access. Any element
        /// field added to this screen must also be reset here, or it keeps state from the previous
        /// render.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainForm = null;
            _frmMainFormTblMainFormTrDestinationRow = null;
            _tdDestinationCell = null;
            _txtDestinationTextBox = null;
            _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRow = null;
            _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdLabel = null;
            _btnOpenElementInModalDialogBox = null;
            _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdField = null;
            _frmMainFormTblMainFormTrOpenElementInModaldialogBoxRowTdValidation = null;
            _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRow = null;
            _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdLabel = null;
            _btnOpenActionContentInModalDialogBox = null;
            _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdField = null;
            _divActionContentModalDialogBoxDiv = null;
            _frmMainFormTblMainFormTrOpenActionInModaldialogBoxRowTdValidation = null;
            _frmMainFormTblMainFormTrComplexDialogBoxRow = null;
            _frmMainFormTblMainFormTrComplexDialogBoxRowTdLabel = null;
            _btnOpenComplexModalDialogBox = null;
            _frmMainFormTblMainFormTrComplexDialogBoxRowTdField = null;
            _btnComplexModalDialogBoxPostButton = null;
            _frmMainFormTblMainFormTrComplexDialogBoxRowTdValidation = null;
            _frmMainFormTblMainFormTrFormDialogBoxRow = null;
            _frmMainFormTblMainFormTrFormDialogBoxRowTdLabel = null;
            _btnOpenFormModalDialogBox = null;
            _frmMainFormTblMainFormTrFormDialogBoxRowTdField = null;
            _frmMainFormTblMainFormTrFormDialogBoxRowTdValidation = null;
            _frmMainFormTblMainFormTrModalceptionButtonRow = null;
            _frmMainFormTblMainFormTrModalceptionButtonRowTdLabel = null;
            _btnModalceptionButton = null;
            _frmMainFormTblMainFormTrModalceptionButtonRowTdField = null;
            _frmMainFormTblMainFormTrModalceptionButtonRowTdValidation = null;
            _frmMainFormTblMainFormTrMyTestRow = null;
            _frmMainFormTblMainFormTrMyTestRowTdMyTestCell = null;
            _btnMyButton = null;
            _frmMainFormTblMainFormTrMyTestRowTdShowHiddenContentCell = null;
            _btnShowHideContentButton = null;
            _tdHiddenContentCell = null;
            _tdHiddenContentCellSpnMyHiddenSpan = null;
            _divDialogsDiv = null;
            _mdboxEmptyDialogBox = null;
            _btnEmptyDialogOkBtn = null;
            _mdboxComplexDialogBox = null;
            _mdboxComplexDialogBoxDivComplexDialogContent = null;
            _mdboxComplexDialogBoxDivComplexDialogContentSelDummySelect = null;
            _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyButton = null;
            _mdboxComplexDialogBoxDivComplexDialogContentBtnDummyPostButton = null;
            _mdboxFormDialogBox = null;
            _mdboxFormDialogBoxFrmComplexDialogForm = null;
            _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContent = null;
            _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyButton2 = null;
            _mdboxFormDialogBoxFrmComplexDialogFormDivComplexDialogContentBtnDummyPostButton2 = null;
            _mdboxModalInceptionLevel1 = null;
            _mdboxModalInceptionLevel1BtnModalInceptionLevel1Button = null;
            _mdboxModalInceptionLevel2 = null;
            _mdboxModalInceptionLevel2BtnModalInceptionLevel2Button = null;
            _mdboxModalInceptionLevel3 = null;
            _tblmil3Tbl = null;
            _tblmil3TblTrRow1 = null;
            _tblmil3TblTrRow1TdCell1 = null;
            _txtDummyTextBox = null;
            _tblmil3TblTrRow2 = null;
            _tblmil3TblTrRow2TdCell2 = null;
            _tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button = null;
        }

        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Defaults are applied only where no value is present yet, so values restored from
            // storage or posted by the form are never overwritten.
            if (!Model.SelectVisible.HasValue)
            {
                // The select starts hidden until ToggleDummySelect or the client changes it.
                Model.SelectVisible.Value = false;
            }

            if (!Model.ControlHelperBool.HasValue)
            {
                Model.ControlHelperBool.Value = false;
            }

            if (!Model.ShowHiddenContent.HasValue)
            {
                // Hidden content starts collapsed; SwitchShowHiddenContent is the action that
                // flips it.
                Model.ShowHiddenContent.Value = false;
            }

        }

        protected override void InitializeModelAttributes()
        {
            // The select data source needs an empty node collection with initialized children
            // before binding, so the view sees an empty list rather than null.
            Model.SelectDataSource.Value = new NodeBase<AlraBex.Mvc.Test.Models.AggregatedEntityModelValueNode>();
            Model.SelectDataSource.Value.InitializeChildNodes();

            // Editable text starts as an empty string, not null.
            Model.EditableText.Value = String.Empty;
        }

        /// <summary>
        /// Main form of 'ModalDialogBoxTests'.
        /// </summary>
        /// <param name="frmData">The front form containing some data.</param>
        public ActionResult SaveForm(FormCollection frmData)
        {
            // Without model storage the model is not kept between requests, so it must be rebuilt
            // before posted values are applied. With storage on, a null model is left as is here.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null);
            }
            // Posted form values are pushed into the model before the credit check, so even a
            // rejected action renders the view with what the user entered.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // Variable initialization
            ActionResult response = new EmptyResult();

            // The credit key is the screen name plus the action name. It must match the key passed
            // to CreditViewAction below, which is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("ModalDialogBoxTests.SaveForm"))
            {
                if (ExecuteBeforeActionMetaAction("SaveForm"))
                {
                    // Main functionality is here
                    response = SaveFormInternal(frmData);
                    // The after-action hook runs even when the internal method failed. Only
                    // IsActionSuccesful decides whether credits are charged.
                    ExecuteAfterActionMetaAction("SaveForm");
                    // Credits are consumed only after a successful action, so a failed action
                    // costs the user nothing.
                    if (IsActionSuccesful())
                    {
                        // Credit View Action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ModalDialogBoxTests.SaveForm", "ModalDialogBoxTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveForm");
                    // Ajax callers get an EmptyResult and only the queued message. Full-page
                    // requests get the whole view re-rendered with elements rebuilt.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip both meta actions and the internal work entirely.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }
            // Return final response
            return response;
        }

        /// <summary>
        /// Main form of 'ModalDialogBoxTests'.
        /// This is the actual work method, and it was created mainly to allow for manual override without disturbing the main method.
        /// </summary>
        /// <param name="frmData">The front form containing some data.</param>
        protected virtual ActionResult SaveFormInternal(FormCollection frmData)
        {
            // Elements must be built before View is called, because the view renders from them.
            InitializeElements();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Dialog box form of 'ModalDialogBoxTests'.
        /// </summary>
        /// <param name="frmData">The front form containing some data.</param>
        public ActionResult SaveDialogBoxForm(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null);
            }
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // Variable initialization
            ActionResult response = new EmptyResult();

            if (HasCreditsToPerformAction("ModalDialogBoxTests.SaveDialogBoxForm"))
            {
                if (ExecuteBeforeActionMetaAction("SaveDialogBoxForm"))
                {
                    // Main functionality is here
                    response = SaveDialogBoxFormInternal(frmData);
                    ExecuteAfterActionMetaAction("SaveDialogBoxForm");
                    if (IsActionSuccesful())
                    {
                        // Credit View Action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ModalDialogBoxTests.SaveDialogBoxForm", "ModalDialogBoxTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveDialogBoxForm");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }
            // Return final response
            return response;
        }

        /// <summary>
        /// Dialog box form of 'ModalDialogBoxTests'.
        /// This is the actual work method, and it was created mainly to allow for manual override without disturbing the main method.
        /// </summary>
        /// <param name="frmData">The front form containing some data.</param>
        protected virtual ActionResult SaveDialogBoxFormInternal(FormCollection frmData)
        {
            InitializeElements();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Sets the editable text.
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        public ActionResult SetEditableText(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null);
            }
            UpdateValueNodes(frmData);
            // The new value comes from the raw request form under its own key, not from the bound
            // model nodes. A missing field converts to null, not an empty string.
            _setEditableTextEditableTextNewValue = Convert.ToString(Request.Form["editableTextNewValue"]);
            // This runs after the text is read, so the rest of the action sees the new value
            // already captured.
            MainFormUpdateReferenceDataVersionNorm();

            // Variable initialization
            ActionResult response = new EmptyResult();

            if (HasCreditsToPerformAction("ModalDialogBoxTests.SetEditableText"))
            {
                if (ExecuteBeforeActionMetaAction("SetEditableText"))
                {
                    // Main functionality is here
                    response = SetEditableTextInternal(frmData);
                    ExecuteAfterActionMetaAction("SetEditableText");
                    if (IsActionSuccesful())
                    {
                        // Credit View Action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ModalDialogBoxTests.SetEditableText", "ModalDialogBoxTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SetEditableText");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }
            // Return final response
            return response;
        }

        /// <summary>
        /// Sets the editable text.
        /// This is the actual work method, and it was created mainly to allow for manual override without disturbing the main method.
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        protected virtual ActionResult SetEditableTextInternal(FormCollection frmData)
        {
            // The captured new text is not written into the model here, so overrides that want the
            // edit applied must do it themselves.
            InitializeElements();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Fills the model with main form data.
        /// </summary>
        /// <param name="frmData">The FRM data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Left empty for this screen, but it is still called by every posting action, so any logic
        /// placed here runs before the credit check.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        protected override ModalDialogBoxTestsModel CreateModel()
        {
            // Models created through the base class always start with the Index init action and
            // the perspective as given, which may be unset.
            return new ModalDialogBoxTestsModel(ModalDialogBoxTestsInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Initializes the view elements.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With model storage on, Index always starts from a fresh model and drops any stored
            // state. An unset perspective falls back to Mva.
            if (ModelStorageEnabled)
            {
                // Order matters: instance hooks, then attribute nodes, then defaults. Defaults
                // check HasValue on nodes that InitializeModelAttributes may create.
                BeforeModelInstanciation();
                Model = new ModalDialogBoxTestsModel(ModalDialogBoxTestsInitActionEnum.Index, _currentPerspective.HasValue ? (ModalDialogBoxTestsPerspectiveEnum)_currentPerspective.Value : ModalDialogBoxTestsPerspectiveEnum.Mva);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // Variable initialization
            ActionResult response = new EmptyResult();

            if (HasCreditsToPerformAction("ModalDialogBoxTests.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // Main functionality is here
                    response = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        // Credit View Action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ModalDialogBoxTests.Index", "ModalDialogBoxTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }
            // Return final response
            return response;
        }

        /// <summary>
        /// Initializes the view elements.
        /// This is the actual work method, and it was created mainly to allow for manual override without disturbing the main method.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Set model if not set from a parameter
            InitModel();

            // Check to see if the model has been instantiated during the InitModel without
            // arguments, in which case we actually did here everything we wanted. Avoid initializing elements!
            if (IsRequestBeingRedirected)
            {
                // A redirect already set by InitModel must not be followed by a rendered view, so
                // an empty result is returned.
                return new EmptyResult();
            }

            // Subclasses can set AvoidInitializingElements to skip element and view-action setup.
            // The view is still returned with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }

        protected virtual string GetIndexHyperLink()
        {
            var builder = new StringBuilder();
            builder.Append("ViewElements/ModalDialogBoxTests/Index");
            // The perspective enum is written by its name. For example, an Mva model gives
            // "ViewElements/ModalDialogBoxTests/Index?Perspective=Mva".
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return builder.ToString();
        }

        protected override string GetHyperLink()
        {
            // The following code returns the hyperlink for the current screen.
            string hyperLink = null;
            if (Model != null)
            {
                // Only models started by Index have a hyperlink. Any other init action leaves it
                // null.
                if (Model.InitAction == ModalDialogBoxTestsInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// This method returns the pageId for the screen
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            // Here is specified a pageId for each screen.
            string pageId = null;
            // With no model the page id falls back to the Mva id. With a model of another
            // perspective it stays null.
            if (Model != null)
            {
                if (Model.CurrentPerspective == ModalDialogBoxTestsPerspectiveEnum.Mva) pageId = "20000239";
            }
            else pageId = "20000239";

            return pageId;
        }

        /// <summary>
        /// This method returns the GAM Package Id for the screen
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
            // Here is specified a Package Id for each screen.
            string packageId = null;
            if (Model != null)
            {
                // Unlike the page id, there is no fallback here: a null model gives a null package
                // id.
                if (Model.CurrentPerspective == ModalDialogBoxTestsPerspectiveEnum.Mva) packageId = "view.elements.20000239";
            }
            return packageId;
        }

        /// <summary>
        /// Gets the content for modal dialog box.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetContentForModalDialogBox()
        {
            // Variable initialization
            ActionResult response = new EmptyResult();

            if (HasCreditsToPerformAction("ModalDialogBoxTests.GetContentForModalDialogBox"))
            {
                if (ExecuteBeforeActionMetaAction("GetContentForModalDialogBox"))
                {
                    // Main functionality is here
                    response = GetContentForModalDialogBoxInternal();
                    ExecuteAfterActionMetaAction("GetContentForModalDialogBox");
                    if (IsActionSuccesful())
                    {
                        // Credit View Action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ModalDialogBoxTests.GetContentForModalDialogBox", "ModalDialogBoxTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetContentForModalDialogBox");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }
            // Return final response
            return response;
        }

        /// <summary>
        /// Gets the content for modal dialog box.
        /// This is the actual work method, and it was created mainly to allow for manual override without disturbing the main method.
        /// </summary>
        protected virtual ActionResult GetContentForModalDialogBoxInternal()
        {
            // View actions are set up after the elements because they attach to the built
            // elements. This order is the same in every GET internal method.
            InitializeElements();

            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Toggles the dummy select.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ToggleDummySelect()
        {
            // Variable initialization
            ActionResult response = new EmptyResult();

            if (HasCreditsToPerformAction("ModalDialogBoxTests.ToggleDummySelect"))
            {
                if (ExecuteBeforeActionMetaAction("ToggleDummySelect"))
                {
                    // Main functionality is here
                    response = ToggleDummySelectInternal();
                    ExecuteAfterActionMetaAction("ToggleDummySelect");
                    if (IsActionSuccesful())
                    {
                        // Credit View Action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ModalDialogBoxTests.ToggleDummySelect", "ModalDialogBoxTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ToggleDummySelect");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }
            // Return final response
            return response;
        }

        /// <summary>
        /// Toggles the dummy select.
        /// This is the actual work method, and it was created mainly to allow for manual override without disturbing the main method.
        /// </summary>
        protected virtual ActionResult ToggleDummySelectInternal()
        {
            // Nothing here toggles SelectVisible. The view is re-rendered from the current model
            // state.
            InitializeElements();

            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Shows the fake modal dialog.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ShowFakeModalDialog()
        {
            // Variable initialization
            ActionResult response = new EmptyResult();

            if (HasCreditsToPerformAction("ModalDialogBoxTests.ShowFakeModalDialog"))
            {
                if (ExecuteBeforeActionMetaAction("ShowFakeModalDialog"))
                {
                    // Main functionality is here
                    response = ShowFakeModalDialogInternal();
                    ExecuteAfterActionMetaAction("ShowFakeModalDialog");
                    if (IsActionSuccesful())
                    {
                        // Credit View Action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ModalDialogBoxTests.ShowFakeModalDialog", "ModalDialogBoxTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ShowFakeModalDialog");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }
            // Return final response
            return response;
        }

        /// <summary>
        /// Shows the fake modal dialog.
        /// This is the actual work method, and it was created mainly to allow for manual override without disturbing the main method.
        /// </summary>
        protected virtual ActionResult ShowFakeModalDialogInternal()
        {
            InitializeElements();

            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Switches the show hidden content.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SwitchShowHiddenContent()
        {
            // Variable initialization
            ActionResult response = new EmptyResult();

            if (HasCreditsToPerformAction("ModalDialogBoxTests.SwitchShowHiddenContent"))
            {
                if (ExecuteBeforeActionMetaAction("SwitchShowHiddenContent"))
                {
                    // Main functionality is here
                    response = SwitchShowHiddenContentInternal();
                    ExecuteAfterActionMetaAction("SwitchShowHiddenContent");
                    if (IsActionSuccesful())
                    {
                        // Credit View Action
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ModalDialogBoxTests.SwitchShowHiddenContent", "ModalDialogBoxTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SwitchShowHiddenContent");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        response = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    response = View(ViewName, Model);
                }
            }
            // Return final response
            return response;
        }

        /// <summary>
        /// Switches the show hidden content.
        /// This is the actual work method, and it was created mainly to allow for manual override without disturbing the main method.
        /// </summary>
        protected virtual ActionResult SwitchShowHiddenContentInternal()
        {
            // ShowHiddenContent is not flipped here either; any switching must come from the model
            // before this point or from an override.
            InitializeElements();

            this.InitializeViewActions();

            return View(ViewName, Model);
        }

        protected override void InitModelInternal()
        {
            // Subclasses can set AvoidCallingInitTransaction to skip the service round trip. The
            // model then keeps only its defaults and the page name is not set.
            if (!AvoidCallingInitTransaction)
            {
                // Service management
                AlraBex.Services.Contracts.ViewElements.InitModalDialogBoxTestsModelResponseMessage _initModelResponse = null;
                // The client is disposed as soon as the call returns, so FillModel must work from
                // the response alone.
                using (AlraBex.Services.Contracts.ViewElements.ViewElementsServiceClient viewElementsClient = new AlraBex.Services.Contracts.ViewElements.ViewElementsServiceClient())
                {
                    // Request message creation
                    AlraBex.Services.Contracts.ViewElements.InitModalDialogBoxTestsModelRequestMessage _initModelRequest = new AlraBex.Services.Contracts.ViewElements.InitModalDialogBoxTestsModelRequestMessage(CurrentUserContext);
                    // The request carries the current user context, and subclasses add screen
                    // parameters through FillInitModelRequestMessage before the call.
                    FillInitModelRequestMessage(_initModelRequest);
                    _initModelResponse = viewElementsClient.InitModalDialogBoxTestsModel(_initModelRequest);
                }

                FillModel(_initModelResponse);

                // The page name is set after FillModel, so it overrides any page name the response
                // may carry. "ModalDialogBox Tests" is used when no label is found for the screen
                // code.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ModalDialogBox Tests"));
            }
        }
    }
}
