/*
 * Builds, caches and serves the view elements and the Save action of a numeric-box test page. Each
 * Initialize...Element method creates its element only while the backing field is null, links it
 * to its parent element and model value, and registers it in ViewData; CleanElements nulls those
 * fields so the next pass rebuilds them. InitializeElements runs the base initialization, then the
 * main form initializer, then the after-initialize hook. SetModelDefaultValues fills model values
 * that have none. Save applies posted form data, checks credits and the before-action meta action,
 * delegates to SaveInternal, and charges credits only when the action reports success.
 */
using AlraBex.Mvc.ViewElements.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class NumericBoxTestsControllerGenerated : AlraBexControllerBase<NumericBoxTestsModel>
    {
        #region [ Elements Initialization ]

        #region [ Define Elements ]
        /// <summary>
        /// Builds the numeric box for DisabledReadonlyBoxValue on the first call only; later calls
        /// find the cached field and change nothing, so model changes are picked up only after
        /// CleanElements clears the field.
        /// </summary>
        public virtual void InitializeDisabledReadonlyBoxElement()
        {
            if (this._nbxDisabledReadonlyBox == null)
            {
                // A single wrapper instance is shared by HelpText and Title, so both show the same
                // empty text.
                var commonEmpty = new StringValueWrapper("");

                // ValueNode is a delegate that reads Model.DisabledReadonlyBoxValue each time it
                // is invoked, while the Value set below takes the model's value at this moment;
                // IsEnabled is fixed to false here whatever the model value's own IsEnabled says.
                this._nbxDisabledReadonlyBox = new MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxDisabledReadonlyBox") { Controller = this, Id = "nbxDisabledReadonlyBox", Name = "nbxDisabledReadonlyBox", ValueNode = () => Model.DisabledReadonlyBoxValue, IsEnabled = false, HelpText = commonEmpty, Title = commonEmpty };
                _nbxDisabledReadonlyBox.MaskType = (global::Fenlalio.CommonLibrary.Common.NumberDataMask)5;

                //Value
                _nbxDisabledReadonlyBox.Value = this.Model.DisabledReadonlyBoxValue;

                // The && chain short-circuits, so MinValue and HasValue are read only when the
                // model value exists; if any check fails, the box keeps its current MinValue.
                if ((Model.DisabledReadonlyBoxValue != null) && (Model.DisabledReadonlyBoxValue.MinValue != null) && Model.DisabledReadonlyBoxValue.MinValue.HasValue)
                {
                    _nbxDisabledReadonlyBox.MinValue = Model.DisabledReadonlyBoxValue.MinValue;
                }

                // Same guard as the minimum: MaxValue is copied only when the model value exists
                // and its MaxValue is non-null and has a value.
                if ((Model.DisabledReadonlyBoxValue != null) && (Model.DisabledReadonlyBoxValue.MaxValue != null) && Model.DisabledReadonlyBoxValue.MaxValue.HasValue)
                {
                    _nbxDisabledReadonlyBox.MaxValue = Model.DisabledReadonlyBoxValue.MaxValue;
                }

                // A node identifier is attached only when the model value reports IsEnabled as
                // true; otherwise its NodeId is left as it was.
                if ((Model.DisabledReadonlyBoxValue != null) && (Model.DisabledReadonlyBoxValue.IsEnabled == true))
                {
                    var nodeId = new MVCViewElementNodeIdentifier(Model.DisabledReadonlyBoxValue);
                    // The identifier name matches the element Id, Name and ViewData key, so all of
                    // them refer to the same box.
                    nodeId.Name = "nbxDisabledReadonlyBox";
                    Model.DisabledReadonlyBoxValue.NodeId = nodeId;
                }

                // Stored under the same key as the element Id so the view can fetch the element by
                // that name.
                ViewData["nbxDisabledReadonlyBox"] = this._nbxDisabledReadonlyBox;
            }
        }
        /// <summary>
        /// ParentElement takes the row field's value at construction time, so the disabled-readonly
        /// row must be initialized before this cell or the cell gets a null parent.
        /// </summary>
        public virtual void InitializeMainFormEnabledReadonlyAreaEnabledReadonlyBoxesDisabledReadonlyRowValidationElement()
        {
            if (this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRowTdValidation == null)
            {
                this._frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRowTdValidation = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_fdsEnabledReadonlyArea_tblEnabledReadonlyBoxes_trDisabledReadonlyRow_tdValidation", CssClass = "Validation", ParentElement = _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRow };
            }
        } 
        #endregion


        #region [ Initialize Form Elements ]

        #region [ Main Form Initialization ]
        /// <summary>
        /// Builds the button row under the main form; the div is created once, and the save button
        /// inside it is created through its own guarded initializer.
        /// </summary>
        public virtual void InitializeMainFormButtonsRowElement()
        {
            if (this._frmMainFormDivButtonsRow == null)
            {
                this._frmMainFormDivButtonsRow = new MVCViewDiv() { Controller = this, Id = "frmMainForm_divButtonsRow", ParentElement = _frmMainForm };

                ///Controls Area;
                _frmMainFormDivButtonsRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Must run before the Add below: it assigns _btnSaveForm, and without it a null
                // would be added. If the button already exists it is reused as is.
                InitializeSaveFormElement();
                _frmMainFormDivButtonsRow.ChildElements.Add(_btnSaveForm);
            }
        }
        public virtual void InitializeSaveFormElement()
        {
            if (this._btnSaveForm == null)
            {
                // The "Save" wrapper serves as help text, title and button text alike.
                var commonSave = new StringValueWrapper("Save");
                this._btnSaveForm = new MVCViewButton("AlraBex.ViewElements.NumericBoxTests.btnSaveForm") { Controller = this, Id = "btnSaveForm", HelpText = commonSave, Title = commonSave, Text = commonSave };

                // Runs only when the button text is a format wrapper; each placeholder becomes an
                // entry with an empty Key and its value, or an empty string when it has none. For
                // example, placeholders "3" and an unset one give
                // [{Key:"",Value:"3"},{Key:"",Value:""}], which is serialized into the
                // data-sentencevalues attribute.
                if (_btnSaveForm.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormatValue = _btnSaveForm.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var placeholder in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = placeholder.HasValue ? placeholder.Value : string.Empty });
                    }

                    _btnSaveForm.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Clicking posts back to this controller's Save action in the same area over Ajax,
                // submits the form rather than bypassing it, and blocks the form while the request
                // runs.
                _btnSaveForm.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });

                ViewData["btnSaveForm"] = this._btnSaveForm;

                // The "NumericBoxTests.Save" key is the same one Save passes to
                // HasCreditsToPerformAction, so the button configuration and the credit check
                // refer to one action.
                GetServiceActionConfiguration(new List<string>() { "NumericBoxTests.Save" }, this._btnSaveForm);
            }
        }
        #endregion
        #endregion

        #region [ Initialize Element Id's for PostBackData ]
        /// <summary>
        /// The order matters: the base elements come first, the main form tree next, and
        /// OnAfterInitializeElements last, so the hook sees a fully built tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            OnAfterInitializeElements();
        }
        #endregion
        #endregion

        #region [ Others ]

        #region [ Abstract Methods ]
        /// <summary>
        /// Returns null for every key and element; a derived class overrides it to supply a
        /// placeholder value for the current perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> valueResult = null;
            var perspective = Model.CurrentPerspective;

            return valueResult;
        }

        /// <summary>
        /// Returns null for every key; overrides supply perspective-specific help text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> valueResult = null;
            var perspective = Model.CurrentPerspective;

            return valueResult;
        }

        /// <summary>
        /// Returns null for every key; overrides supply perspective-specific tooltip text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> valueResult = null;
            var perspective = Model.CurrentPerspective;

            return valueResult;
        }
        #endregion

        #region [ Virtual Methods ]
        #region [ CleanElements ]
        /// <summary>
        /// Resets every cached element field to null so the guarded Initialize methods rebuild each
        /// element on their next call. Any field left out here would keep an element built from
        /// earlier model state, so a new element field needs a matching line.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormFdsIntNumbersArea = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbers = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdLabel = null;
            _lblIntegerNumericBoxLabel = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdField = null;
            _nbxIntegerNumericBox = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdValidation = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdLabel = null;
            _lblIntegerNumericBoxPostedValueLabel = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdField = null;
            _nbxIntegerNumericBoxPostedValue = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdValidation = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdLabel = null;
            _lblNonNegativeIntegerNumericBoxLabel = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdField = null;
            _nbxNonNegativeIntegerNumericBox = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdValidation = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdLabel = null;
            _lblNonNegativeIntegerNumericBoxPostedValueLabel = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdField = null;
            _nbxNonNegativeIntegerNumericBoxPostedValue = null;
            _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdValidation = null;
            _frmMainFormFdsFloatNumbersArea = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbers = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdLabel = null;
            _lblFloatNumericBoxLabel = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdField = null;
            _nbxFloatNumericBox = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdValidation = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdLabel = null;
            _lblFloatNumericBoxPostedValueLabel = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdField = null;
            _nbxFloatNumericBoxPostedValue = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdValidation = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel = null;
            _lblNonNegativeFloatNumericBoxLabel = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField = null;
            _nbxNonNegativeFloatNumericBox = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel = null;
            _lblNonNegativeFloatNumericBoxPostedValueLabel = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField = null;
            _nbxNonNegativeFloatNumericBoxPostedValue = null;
            _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdValidation = null;
            _frmMainFormFdsMinMaxNumbersArea = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdLabel = null;
            _lblMinValueDecimalLabel = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdField = null;
            _nbxMinValueDecimalBox = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdValidation = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdLabel = null;
            _lblMaxValueDecimalLabel = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdField = null;
            _nbxMaxValueDecimalBox = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdValidation = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdLabel = null;
            _lblMinMaxValueDecimalLabel = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdField = null;
            _nbxMinMaxValueDecimalBox = null;
            _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdValidation = null;
            _frmMainFormFdsEnabledReadonlyArea = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdLabel = null;
            _lblEnabledBoxLabel = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdField = null;
            _nbxEnabledBox = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdValidation = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdLabel = null;
            _lblDisabledBoxLabel = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdField = null;
            _nbxDisabledBox = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdValidation = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledReadonlyRow = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledReadonlyRowTdLabel = null;
            _lblEnabledReadonlyBoxLabel = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledReadonlyRowTdField = null;
            _nbxEnabledReadonlyBox = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledReadonlyRowTdValidation = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRow = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRowTdLabel = null;
            _lblDisabledReadonlyBoxLabel = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRowTdField = null;
            _nbxDisabledReadonlyBox = null;
            _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRowTdValidation = null;
            _frmMainFormDivButtonsRow = null;
            _btnSaveForm = null;
        }
        #endregion
        /// <summary>
        /// Sets a default only where the model value reports no value and keeps existing values.
        /// For example, an unset TestIntegerNumber becomes 0, while one already holding 5 stays 5.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            var cultureCode = Model.CultureCode;

            if (!cultureCode.HasValue)
            {
                // Unset culture falls back to "en-GB".
                cultureCode.Value = "en-GB";
            }

            var testIntegerNumber = Model.TestIntegerNumber;

            if (!testIntegerNumber.HasValue)
            {
                testIntegerNumber.Value = 0;
            }

            var bindedMinDecimalValue = Model.BindedMinDecimalValue;

            if (!bindedMinDecimalValue.HasValue)
            {
                // The default lower bound is 7.77, and the upper bound below defaults to 13.13, so
                // an untouched model starts with a 7.77–13.13 range.
                bindedMinDecimalValue.Value = 7.77M;
            }

            var bindedMaxDecimalValue = Model.BindedMaxDecimalValue;

            if (!bindedMaxDecimalValue.HasValue)
            {
                bindedMaxDecimalValue.Value = 13.13M;
            }

            var disabledReadonlyBoxValue = Model.DisabledReadonlyBoxValue;

            if (!disabledReadonlyBoxValue.HasValue)
            {
                // The four enabled/disabled/readonly test boxes all default to the same 6666.666,
                // so their rendering differences come from the element settings alone.
                disabledReadonlyBoxValue.Value = 6666.666M;
            }

            var disabledBoxValue = Model.DisabledBoxValue;

            if (!disabledBoxValue.HasValue)
            {
                disabledBoxValue.Value = 6666.666M;
            }

            var enabledReadonlyBoxValue = Model.EnabledReadonlyBoxValue;

            if (!enabledReadonlyBoxValue.HasValue)
            {
                enabledReadonlyBoxValue.Value = 6666.666M;
            }

            var enabledBoxValue = Model.EnabledBoxValue;

            if (!enabledBoxValue.HasValue)
            {
                enabledBoxValue.Value = 6666.666M;
            }
        }

        /// <summary>
        /// No model attributes are set for this page; the override is empty.
        /// </summary>
        protected override void InitializeModelAttributes()
        {

        }

        #endregion

        #endregion

        #region [ Event Handlers ]

        /// <summary>
        /// Handles the Save postback: it prepares the model, applies posted values, then gates the
        /// work behind the credit check and the before-action meta action.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // When the model is not restored from storage and none exists, a new one is built
            // first, because UpdateValueNodes below writes posted values into it.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Posted values are applied before any check, so the model holds the user's input even
            // when the action is refused and the view is re-rendered.
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult when the action is refused on an Ajax request.
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("NumericBoxTests.Save"))
            {
                // SaveInternal runs only if the before-action meta action returns true.
                if (this.ExecuteBeforeActionMetaAction("Save") == true)
                {
                    result = SaveInternal(frmData);
                    // The after-action meta action runs after SaveInternal whether or not the save
                    // succeeded; only the credit charge below depends on success.
                    this.ExecuteAfterActionMetaAction("Save");
                    if (this.IsActionSuccesful())
                    {
                        // The charged key joins ScreenCode with ".NumericBoxTests.Save", so a
                        // screen code "X" charges "X.NumericBoxTests.Save".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NumericBoxTests.Save", "NumericBoxTests", "AlraBex");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Save");
                    // A normal request gets the full view rebuilt with the failure message; an
                    // Ajax request keeps the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits message is added before rendering, so the non-Ajax view
                // below can show it.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default save rebuilds the elements and re-renders the view with the current model;
        /// overrides supply the actual save work.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default; a derived class overrides it to copy main form data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }

        #endregion

        #region [ MainForm FormData ]        
        /// <summary>
        /// Called by Save after posted values are applied and before the credit check; its body
        /// does nothing here.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }
        #endregion

        #region [ Layout Areas FormData ]
        #region [ _frmMainForm ]
        /// <summary>
        /// The body here is empty, so calling it leaves the extensible attributes as they are.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {

        }
        #endregion
        #endregion
    }
}
