/*
 * Serves the ActionsTests screen with one GET action, Index, which builds and loads the model, and
 * four POST actions that take posted values into controller fields. Two of the POST actions also
 * copy those values onto the model. Each action runs the same sequence: model creation or argument
 * binding when ModelStorageEnabled is set, a credits check, a before hook, the matching Internal
 * method that renders View(ViewName, Model), an after hook, and crediting on success. When a check
 * fails, a message is added; non-Ajax requests get the full view and Ajax requests get an
 * EmptyResult. InitModelInternal loads model data from the ActionsTests service.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using NextWay.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.ActionsTests;
using AlraBex.Mvc.ActionsTests.Models;
using AlraBex.Mvc.ActionsTests.Controllers;
using AlraBex.Mvc.Helpers;
namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
    public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
    {

        #region Element Clean Members

        /// <summary>
        /// Sets every cached element reference to null, covering both the posted-elements fieldset
        /// and the view-model fieldset with their tables, rows, cells, labels, input boxes and
        /// buttons. Code that reads any of these fields after this runs sees null until the fields
        /// are assigned again.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormFdsPostElementsFieldSet = null;
            _frmMainFormFdsPostElementsFieldSetTblMainForm = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdLabel = null;
            _lblIntValueLabel = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdField = null;
            _nbxIntValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdPostedField = null;
            _nbxPostedIntValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdLabel = null;
            _lblDecimalValueLabel = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdField = null;
            _nbxDecimalValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField = null;
            _nbxPostedDecimalValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel = null;
            _lblStringValueLabel = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField = null;
            _txtStringValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField = null;
            _txtPostedStringValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel = null;
            _lblDateValueLabel = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdField = null;
            _dtbDateValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdPostedField = null;
            _dtbPostedDateValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdLabel = null;
            _lblDateTimeValueLabel = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdField = null;
            _dtmbDateTimeValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdPostedField = null;
            _dtmbPostedDateTimeValue = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField = null;
            _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet = null;
            _btnAjaxPostActionButton = null;
            _btnAjaxPostActionBoundArgumentsButton = null;
            // From here the same nulling is applied to the view-model fieldset, whose rows mirror
            // the posted-elements rows above.
            _frmMainFormFdsViewModelElementsFieldSet = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainForm = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdLabel = null;
            _lblViewModelIntValueLabel = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdField = null;
            _nbxViewModelIntValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdPostedField = null;
            _nbxPostedViewModelIntValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdLabel = null;
            _lblViewModelDecimalValueLabel = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdField = null;
            _nbxViewModelDecimalValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdPostedField = null;
            _nbxPostedViewModelDecimalValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdLabel = null;
            _lblViewModelStringValueLabel = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdField = null;
            _txtViewModelStringValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdPostedField = null;
            _txtPostedViewModelStringValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdLabel = null;
            _lblViewModelDateValueLabel = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdField = null;
            _dtbViewModelDateValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdPostedField = null;
            _dtbPostedViewModelDateValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdLabel = null;
            _lblViewModelDateTimeValueLabel = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdField = null;
            _dtmbViewModelDateTimeValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdPostedField = null;
            _dtmbPostedViewModelDateTimeValue = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRow = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdField = null;
            _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdFieldFdsViewModelActionsFieldSet = null;
            _btnViewModelPostActionButton = null;
            _btnViewModelPostActionBoundArgumentsButton = null;
        }
        #endregion Element Clean Members

        #region Set Default Values Members

        /// <summary>
        /// Empty override, so Index's call to it right after creating the model changes nothing at
        /// this level. A derived class can override it to seed values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        #endregion Set Default Values Members

        #region Attribute Initialization Members

        /// <summary>
        /// Empty override. Index calls it before SetModelDefaultValues, so in a derived class
        /// attributes are set up before defaults are applied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion

        #region PopulateModel Members

        /// <summary>
        /// Ignores frmData at this level, so posted form fields reach the model only through
        /// overrides or the bound-argument hooks below.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {}
        private void MainFormExtensibleAttributesUpdate()
        {}
        #endregion PopulateModel Members

        #region Initialize Model

        /// <summary>
        /// Builds a model for the Index init action with the current perspective. GetHyperLink
        /// depends on that init action to produce a link.
        /// </summary>
        protected override ActionsTestsModel CreateModel()
        {
            return new ActionsTestsModel(ActionsTestsInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Reachable only by GET, while the other actions here accept only POST.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Only with model storage enabled does Index replace Model with a new instance.
            // Otherwise every later step, including the fallback views, works on the Model already
            // held by the controller.
            if (this.ModelStorageEnabled)
            {
                // The before and after hooks bracket the new instance, so overrides can act just
                // before and just after it exists. Attributes are then initialized before default
                // values are set.
                this.BeforeModelInstanciation();
                this.Model = new ActionsTestsModel(ActionsTestsInitActionEnum.Index, (ActionsTestsPerspectiveEnum?)_currentPerspective);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes(); this.SetModelDefaultValues();
            }
            // Stays an EmptyResult when a check fails on an Ajax request, so the client gets an
            // empty body rather than a page.
            ActionResult actionResult = new EmptyResult();
            // The credits key here is the bare "ActionsTests.Index". The crediting call below
            // prefixes ScreenCode to its key.
            if (this.HasCreditsToPerformAction("ActionsTests.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
                    // Runs after IndexInternal whatever that returned, including the EmptyResult
                    // returned while a redirect is in progress.
                    ExecuteAfterActionMetaAction("Index");

                    // Credit is recorded only when the action reports success. For example, with a
                    // ScreenCode of "S1" the key passed is "S1.ActionsTests.Index".
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ActionsTests.Index"), "ActionsTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    // For a full-page request, elements are initialized and the view is rendered
                    // with the current Model, so the page still appears after the failure message
                    // is added.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Loads the model through InitModel, then renders the view unless a redirect has started.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitModel();
            // InitModel may have started a redirect. Returning EmptyResult here avoids rendering a
            // view on top of it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // When this flag is set, both element and view-action initialization are skipped, but
            // the view is still returned.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();

                this.InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Builds a relative link back to Index that carries the perspective as a query parameter.
        /// With CurrentPerspective equal to Default the result is
        /// "ActionsTests/ActionsTests/Index?Perspective=Default", because AppendFormat writes the
        /// enum's name.
        /// </summary>
        protected virtual String GetIndexHyperLink()
        {
            StringBuilder result = new StringBuilder();
            result.Append("ActionsTests/ActionsTests/Index");
            result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);

            return result.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or when the model was not created for the Index init
        /// action. Only Index models produce a link, through GetIndexHyperLink.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == ActionsTestsInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
            }
            return hyperLink;
        }
        /// <summary>
        /// With no model the same constant id is returned. With a model, the id is returned only
        /// for the Default perspective, and any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ActionsTestsPerspectiveEnum.Default)
                {
                    pageId = "20000336";
                }
            }
            else
            {
                pageId = "20000336";
            }
            return pageId;
        }
        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model. It returns a value only for
        /// a model in the Default perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ActionsTestsPerspectiveEnum.Default) { packageId = "actions.tests.20000336";
                }
            }
            return packageId;
        }
        #endregion Initialize Model

        #region Actions
        #region AjaxPostAction
        /// <summary>
        /// Each posted value is first converted into its own controller field. Values that fail to
        /// parse become null instead of raising an error, so the action always goes on to the
        /// credits check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AjaxPostAction(int? intValue, string decimalValue, string stringValue, string dateValue, string dateTimeValue)
        {
            // Taken as bound by MVC, with no further conversion.
            this._ajaxPostActionIntValue = intValue;
            {
                decimal tryParseValue;
                // Uses NumberStyles.Number with the culture from MvcCultureHelper.Current. For
                // example, "1,234.5" parses to 1234.5 under a culture with "," as group separator
                // and "." as decimal point, while "abc", an empty string or null leave the field
                // null.
                if(decimal.TryParse(decimalValue, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out tryParseValue))
                {
                    this._ajaxPostActionDecimalValue = tryParseValue;
                }
                else
                {
                    this._ajaxPostActionDecimalValue = null;
                }
            }
            // The string is kept as posted, null included.
            this._ajaxPostActionStringValue = stringValue;
            {
                System.DateTime tryParseValue;
                // This overload parses with the thread's current culture, unlike the decimal
                // above, which uses MvcCultureHelper.Current. Null or unparsable text leaves the
                // field null.
                if(System.DateTime.TryParse(dateValue, out tryParseValue))
                {
                    this._ajaxPostActionDateValue = tryParseValue;
                }
                else
                {
                    this._ajaxPostActionDateValue = null;
                }
            }
            {
                System.DateTime tryParseValue;
                // Same rule as the date value: parsed with the current culture, and null when
                // parsing fails.
                if(System.DateTime.TryParse(dateTimeValue, out tryParseValue))
                {
                    this._ajaxPostActionDateTimeValue = tryParseValue;
                }
                else
                {
                    this._ajaxPostActionDateTimeValue = null;
                }
            }
            // Binding and the context URL update happen only with model storage enabled. They run
            // before the credits check, so they take effect even when the check then fails.
            if (this.ModelStorageEnabled)
            {
                // The hook is empty at this level, so the parsed fields stay on the controller. A
                // derived class can override it to move them onto the model.
                this.ProcessAjaxPostActionBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ActionsTests.AjaxPostAction"))
            {
                if (ExecuteBeforeActionMetaAction("AjaxPostAction"))
                {
                    // This action and the three POST actions below repeat Index's check, hook and
                    // crediting sequence under their own action name.
                    actionResult = AjaxPostActionInternal();
                    ExecuteAfterActionMetaAction("AjaxPostAction");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ActionsTests.AjaxPostAction"), "ActionsTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AjaxPostAction");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Skips InitModel, so the view is rendered from the Model that is already held, plus
        /// whatever the bound-argument hook changed.
        /// </summary>
        protected virtual ActionResult AjaxPostActionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook called by AjaxPostAction once the posted arguments are parsed.
        /// </summary>
        protected virtual void ProcessAjaxPostActionBoundArguments()
        {
        }
        #endregion AjaxPostAction
        #region AjaxPostActionBoundArguments
        /// <summary>
        /// Parses its arguments with the same rules as AjaxPostAction, storing them in a separate
        /// set of fields. Unlike AjaxPostAction, its hook writes them onto the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AjaxPostActionBoundArguments(int? postedIntValue, string postedDecimalValue, string postedStringValue, string postedDateValue, string postedDateTimeValue)
        {
            this._ajaxPostActionBoundArgumentsPostedIntValue = postedIntValue;
            {
                decimal tryParseValue;
                if(decimal.TryParse(postedDecimalValue, System.Globalization.NumberStyles.Number, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current, out tryParseValue))
                {
                    this._ajaxPostActionBoundArgumentsPostedDecimalValue = tryParseValue;
                }
                else
                {
                    this._ajaxPostActionBoundArgumentsPostedDecimalValue = null;
                }
            }
            this._ajaxPostActionBoundArgumentsPostedStringValue = postedStringValue;
            {
                System.DateTime tryParseValue;
                // Parsed with the current culture, and null on failure.
                if(System.DateTime.TryParse(postedDateValue, out tryParseValue))
                {
                    this._ajaxPostActionBoundArgumentsPostedDateValue = tryParseValue;
                }
                else
                {
                    this._ajaxPostActionBoundArgumentsPostedDateValue = null;
                }
            }
            {
                System.DateTime tryParseValue;
                if(System.DateTime.TryParse(postedDateTimeValue, out tryParseValue))
                {
                    this._ajaxPostActionBoundArgumentsPostedDateTimeValue = tryParseValue;
                }
                else
                {
                    this._ajaxPostActionBoundArgumentsPostedDateTimeValue = null;
                }
            }
            if (this.ModelStorageEnabled)
            {
                // Must run after the parsing above, because it reads the fields set there. Because
                // it runs before the credits check, a failed check still renders the posted values
                // on the model.
                this.ProcessAjaxPostActionBoundArgumentsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ActionsTests.AjaxPostActionBoundArguments"))
            {
                if (ExecuteBeforeActionMetaAction("AjaxPostActionBoundArguments"))
                {
                    actionResult = AjaxPostActionBoundArgumentsInternal();
                    ExecuteAfterActionMetaAction("AjaxPostActionBoundArguments");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ActionsTests.AjaxPostActionBoundArguments"), "ActionsTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AjaxPostActionBoundArguments");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Renders without reloading the model, so the values copied by the bound-argument hook are
        /// what the view shows.
        /// </summary>
        protected virtual ActionResult AjaxPostActionBoundArgumentsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Overwrites each posted value on the model with the matching field. A value that failed
        /// to parse clears the model value to null rather than keeping the old one.
        /// </summary>
        protected virtual void ProcessAjaxPostActionBoundArgumentsBoundArguments()
        {
            this.Model.PostedIntValue.Value = this._ajaxPostActionBoundArgumentsPostedIntValue;
            this.Model.PostedDecimalValue.Value = this._ajaxPostActionBoundArgumentsPostedDecimalValue;
            this.Model.PostedStringValue.Value = this._ajaxPostActionBoundArgumentsPostedStringValue;
            this.Model.PostedDateValue.Value = this._ajaxPostActionBoundArgumentsPostedDateValue;
            this.Model.PostedDateTimeValue.Value = this._ajaxPostActionBoundArgumentsPostedDateTimeValue;
        }
        #endregion AjaxPostActionBoundArguments
        #region ViewModelAjaxPostAction
        /// <summary>
        /// The single argument is stored as a raw string with no parsing. Only the hook can move it
        /// onto the model, and that hook is empty here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ViewModelAjaxPostAction(String viewModelValue)
        {
            this._viewModelAjaxPostActionViewModelValue = viewModelValue;
            if (this.ModelStorageEnabled)
            {
                // Empty at this level, so with model storage enabled only the context URL changes
                // before the checks.
                this.ProcessViewModelAjaxPostActionBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ActionsTests.ViewModelAjaxPostAction"))
            {
                if (ExecuteBeforeActionMetaAction("ViewModelAjaxPostAction"))
                {
                    actionResult = ViewModelAjaxPostActionInternal();
                    ExecuteAfterActionMetaAction("ViewModelAjaxPostAction");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ActionsTests.ViewModelAjaxPostAction"), "ActionsTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ViewModelAjaxPostAction");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Renders from the held Model without reloading it.
        /// </summary>
        protected virtual ActionResult ViewModelAjaxPostActionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty hook called by ViewModelAjaxPostAction. A derived class can override it to use the
        /// stored view-model string.
        /// </summary>
        protected virtual void ProcessViewModelAjaxPostActionBoundArguments()
        {
        }
        #endregion ViewModelAjaxPostAction
        #region ViewModelPostActionBoundArguments
        /// <summary>
        /// Same flow as ViewModelAjaxPostAction, except that its hook writes the posted string onto
        /// the model's JSON value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ViewModelPostActionBoundArguments(String viewModelValue)
        {
            this._viewModelPostActionBoundArgumentsViewModelValue = viewModelValue;
            if (this.ModelStorageEnabled)
            {
                // Copies the string onto the model before the credits check, so the model holds it
                // even if the check fails.
                this.ProcessViewModelPostActionBoundArgumentsBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("ActionsTests.ViewModelPostActionBoundArguments"))
            {
                if (ExecuteBeforeActionMetaAction("ViewModelPostActionBoundArguments"))
                {
                    actionResult = ViewModelPostActionBoundArgumentsInternal();
                    ExecuteAfterActionMetaAction("ViewModelPostActionBoundArguments");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ActionsTests.ViewModelPostActionBoundArguments"), "ActionsTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ViewModelPostActionBoundArguments");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Renders from the held Model, which now carries the posted view-model string.
        /// </summary>
        protected virtual ActionResult ViewModelPostActionBoundArgumentsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        protected virtual void ProcessViewModelPostActionBoundArgumentsBoundArguments()
        {
            // The string is stored as posted, with no parsing or validation at this point. A null
            // argument sets the value to null.
            this.Model.ActionsTestsViewModelJSON.Value = this._viewModelPostActionBoundArgumentsViewModelValue;
        }
        #endregion ViewModelPostActionBoundArguments
        #endregion Actions

        #region Controller Overriden
        #region Init Model Transaction
        /// <summary>
        /// Loads model data from the ActionsTests service unless AvoidCallingInitTransaction is
        /// set. When the flag is set, neither FillModel nor the page name is applied.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                InitActionsTestsModelResponseMessage response = null;

                // The using block disposes the client as soon as the call returns. Only the
                // response object is used after that.
                using (ActionsTestsServiceClient serviceClient = new ActionsTestsServiceClient())
                {
                    InitActionsTestsModelRequestMessage request = new InitActionsTestsModelRequestMessage(this.CurrentUserContext);
                    // The request carries the current user context, and overrides can add more
                    // through FillInitModelRequestMessage before it is sent.
                    this.FillInitModelRequestMessage(request);

                    response = serviceClient.InitActionsTestsModel(request);
                }

                // Runs outside the using block on the returned response. An exception from the
                // service call propagates before this point, leaving the model as it was.
                this.FillModel(response);
                // Set after FillModel, so this screen label replaces any page name that FillModel
                // may have written.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Load Tests"));
            }
        }
        #endregion Init Model Transaction
        #endregion Controller Overriden
    }
}
