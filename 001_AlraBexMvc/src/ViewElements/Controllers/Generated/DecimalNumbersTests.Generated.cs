/*
 * Builds the server-side view elements of a decimal-number test screen and handles its two posted
 * actions. Elements are created lazily: each Initialize…Element method builds its element only
 * when the backing field is null, sets controller, id and texts, and stores it in ViewData under
 * its id. CleanElements nulls those fields so the next initialization builds fresh instances. Save
 * and SettingsUpdated share one pipeline: ensure a model, apply posted values, check credits, run
 * the before meta-action, call the matching …Internal method, run the after meta-action and record
 * credit use on success. SetModelDefaultValues fills unset model flags, and CreateModel builds the
 * model for the Index init action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	public abstract partial class DecimalNumbersTestsControllerGenerated : AlraBexControllerBase<DecimalNumbersTestsModel> 
    {
        /// <summary>
        /// Initialize results element
        /// </summary>
        public virtual void InitializeFloatResultValueElement()
        {
            // Lazy guard: later calls return at once, so changes made to the element after the
            // first call persist until CleanElements clears the field.
            if (_nbxFloatResultValue == null)
            {
                // One empty-string wrapper instance is shared by the help text and the title.
                var currentResources = new StringValueWrapper("");

                _nbxFloatResultValue = new MvcViewNumericBox("AlraBex.ViewElements.DecimalNumbersTests.nbxFloatResultValue");
                _nbxFloatResultValue.Controller = this;
                _nbxFloatResultValue.Id = @"nbxFloatResultValue";
                _nbxFloatResultValue.Name = @"nbxFloatResultValue";
                _nbxFloatResultValue.IsEnabled = false;
                
                // Decimal mask, negatives and thousand separators are fixed true wrappers here,
                // not bound to the model's AllowNegativeNumbers or UseThousandsSeparator flags.
                _nbxFloatResultValue.MaskType = NumberDataMask.DECIMAL;
                _nbxFloatResultValue.AllowNegativeValues = new BooleanValueWrapper(true);
                _nbxFloatResultValue.UseThousandSeparator = new BooleanValueWrapper(true);
                _nbxFloatResultValue.HelpText = currentResources;
                _nbxFloatResultValue.Title = currentResources;
                // The view looks the element up by this key; it is stored only on the first,
                // building call.
                this.ViewData["nbxFloatResultValue"] = _nbxFloatResultValue;
               
            }
        }

        /// <summary>
        /// Builds the row container for the two form buttons and creates both buttons through their
        /// own initializers.
        /// </summary>
        public virtual void InitializeMainFormButtonsRowElement()
        {
            if (this._frmMainFormDivButtonsRow == null)
            {
                // The cast selects the string-taking constructor for the null argument.
                _frmMainFormDivButtonsRow = new MVCViewDiv((string)null);
                _frmMainFormDivButtonsRow.Controller = this;
                _frmMainFormDivButtonsRow.Id = @"frmMainForm_divButtonsRow";
                
                // Links to _frmMainForm as it is right now, so the main form must already be built
                // for the row to get a real parent.
                _frmMainFormDivButtonsRow.ParentElement = _frmMainForm;
 
                // A fresh collection; children are added below in order, Save first, then Save
                // View Model.
                _frmMainFormDivButtonsRow.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                // Each initializer runs before its Add so the field is non-null when added; an
                // already built button is reused, not recreated.
                this.InitializeSaveFormElement();
                this._frmMainFormDivButtonsRow.ChildElements.Add(_btnSaveForm);

                this.InitializeSaveViewModelElement();
                this._frmMainFormDivButtonsRow.ChildElements.Add(_btnSaveViewModel);
            }
        }

        /// <summary>
        /// Initialize save form button element
        /// </summary>
        public virtual void InitializeSaveFormElement()
        {
            if (_btnSaveForm == null)
            {
                // The same "Save" wrapper serves as help text, title and visible caption.
                var currentResources = new StringValueWrapper("Save");

                _btnSaveForm = new MVCViewButton("AlraBex.ViewElements.DecimalNumbersTests.btnSaveForm");
                _btnSaveForm.Controller = this;
                _btnSaveForm.Id = @"btnSaveForm";
                
                {
                    _btnSaveForm.HelpText = currentResources;
                    _btnSaveForm.Title = currentResources;
                    _btnSaveForm.Text = currentResources;
                }

                // Runs only when Text is a StringFormatValueWrapper. Each format value becomes an
                // entry with an empty Name and its value as Text, with an empty string for unset
                // values. For example, values "3" and unset give two entries with Text "3" and "".
                // The list goes into data-sentencevalues.
                if (_btnSaveForm.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var textWrapper = _btnSaveForm.Text as StringFormatValueWrapper;
                    foreach (var value in textWrapper.Values)
                        valuesList.Add(new { Name = string.Empty, Text = value.HasValue ? value.Value : string.Empty });

                    _btnSaveForm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Post-back trigger: with BypassFormSubmit false the form is submitted by Ajax to
                // this controller's Save action in its area, and the form is blocked while the
                // request runs.
                _btnSaveForm.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});
               
                // Stored in ViewData before the service configuration call, so the view gets the
                // same instance that call then updates.
                this.ViewData["btnSaveForm"] = _btnSaveForm;
                // The key matches the one Save checks credits against.
                this.GetServiceActionConfiguration(new[] {
					"DecimalNumbersTests.Save"
				}, _btnSaveForm);
                
            }
        }

        /// <summary>
        /// Initialize save view model button element
        /// </summary>
        public virtual void InitializeSaveViewModelElement()
        {
            if (_btnSaveViewModel == null)
            {
                // One wrapper again supplies help text, title and caption.
                var currentResources = new StringValueWrapper("Save View Model");

                _btnSaveViewModel = new MVCViewButton("AlraBex.ViewElements.DecimalNumbersTests.btnSaveViewModel");
                _btnSaveViewModel.Controller = this;
                _btnSaveViewModel.Id = @"btnSaveViewModel";
                
                {
                    _btnSaveViewModel.HelpText = currentResources;
                    _btnSaveViewModel.Title = currentResources;
                    _btnSaveViewModel.Text = currentResources;
                }

                // Same sentence-value serialization as the Save button, here into this button's
                // attributes.
                if (_btnSaveViewModel.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var textWrapper = _btnSaveViewModel.Text as StringFormatValueWrapper;
                    foreach (var value in textWrapper.Values)
                        valuesList.Add(new { Name = string.Empty, Text = value.HasValue ? value.Value : string.Empty });

                    _btnSaveViewModel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Unlike Save, this trigger calls the action directly: an Ajax POST to
                // SaveViewModel using AREA_NAME and a literal controller name. It passes a single
                // argument named "jSON" whose value comes from the view model with name and key
                // DecimalNumbersTests.
                _btnSaveViewModel.OnClick.Add(new MVCViewElementCallActionTrigger() {
					AreaName = AREA_NAME,
					ControllerName = "DecimalNumbersTests",
					ActionName = "SaveViewModel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new[] { new MVCViewArgument(){ Name = "jSON", Value = new MVCViewGetViewModelJSONArgumentValue(){ViewModelName = new StringValueWrapper("DecimalNumbersTests"), ViewModelKey = new StringValueWrapper("DecimalNumbersTests")}} })
				});
               
                this.ViewData["btnSaveViewModel"] = _btnSaveViewModel;
                // Service configuration key for this button, matching its action name.
                this.GetServiceActionConfiguration(new[] {
					"DecimalNumbersTests.SaveViewModel"
				}, _btnSaveViewModel);
                
            }
        }

		/// <summary>
		/// Initialize the DecimalNumbersTests
		/// </summary>
		public override void InitializeElements()
		{
            // Base initialization runs first, then the main form tree is built, so
            // OnAfterInitializeElements sees the finished elements.
            base.InitializeElements();

            this.InitializeMainFormElement();

            this.OnAfterInitializeElements();
		}

        /// <summary>
        /// Initialize placeholder value for the specified key and element
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Result stays null, so callers get null for every key and element unless an override
            // supplies a value; the perspective is read first for such overrides.
            IValueWrapper<string> result = null;

            var currentPerspective = this.Model.CurrentPerspective;
            
            return result;
        }

        /// <summary>
        /// Initialize placeholder help text for the specified key
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Returns null for any key here; overrides can use the current perspective to supply
            // help text.
            IValueWrapper<string> result = null;

            var currentPerspective = this.Model.CurrentPerspective;
            
            return result;
        }

        /// <summary>
        /// Initialize placeholder tool tip for the specified key
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Returns null for any key here; overrides can use the current perspective to supply a
            // tool tip.
            IValueWrapper<string> result = null;

            var currentPerspective = this.Model.CurrentPerspective;
            
            return result;
        }

        /// <summary>
        /// Nulls every cached element, from layout containers and labels to the numeric inputs,
        /// operation buttons and result boxes, so the lazy initializers rebuild them all on the
        /// next InitializeElements.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormFdsSettingsArea = null;
            this._frmMainFormFdsSettingsAreaTblSettingsArea = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1 = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField = null;
            this._nbxDecimalDigits = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2 = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2 = null;
            this._nbxMinValue = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3 = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3 = null;
            this._nbxMaxValue = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2 = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField = null;
            this._txtPlaceholderValue = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2 = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2 = null;
            this._chkBoxIsEnabled = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3 = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabelLblLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField = null;
            this._chkFixedDecimalDigits = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2 = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2 = null;
            this._chkUseThousandsSeparator = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3 = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel = null;
            this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3 = null;
            this._chkAllowNegativeNumbers = null;
            this._frmMainFormFdsFENumbersArea = null;
            this._frmMainFormFdsFENumbersAreaTblFENumbersArea = null;
            this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox = null;
            this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabel = null;
            this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdLabelLblDecimalValueLabel = null;
            this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdField = null;
            this._nbxDecimalBox = null;
            this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBoxTdValidation = null;
            this._frmMainFormFdsOperationsArea = null;
            this._frmMainFormFdsOperationsAreaDivInputArea = null;
            this._nbxLeftValue = null;
            this._nbxRightValue = null;
            this._frmMainFormFdsOperationsAreaDivOperators = null;
            this._btnAddition = null;
            this._btnSubtraction = null;
            this._btnMultiplication = null;
            this._btnDivision = null;
            this._frmMainFormFdsOperationsAreaDivResult = null;
            this._frmMainFormFdsOperationsAreaDivResultLblDecimalResult = null;
            this._nbxResultValue = null;
            this._frmMainFormFdsOperationsAreaDivFloatResult = null;
            this._frmMainFormFdsOperationsAreaDivFloatResultLblFloatResult = null;
            this._nbxFloatResultValue = null;
            this._frmMainFormDivButtonsRow = null;
            this._btnSaveForm = null;
            this._btnSaveViewModel = null;
        }

        /// <summary>
        /// Only fills values the model lacks, so posted or stored values are kept. Defaults are
        /// separators, negatives and fixed digits off, DecimalValue 0.0 and the box enabled. For
        /// example, an AllowNegativeNumbers already set to true stays true.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.UseThousandsSeparator.HasValue)
            {
                this.Model.UseThousandsSeparator.Value = false;
            }

            if (!this.Model.DecimalValue.HasValue)
            {
                this.Model.DecimalValue.Value = 0.0M;
            }

            if (!this.Model.AllowNegativeNumbers.HasValue)
            {
                this.Model.AllowNegativeNumbers.Value = false;
            }

            if (!this.Model.FixedDecimalDigits.HasValue)
            {
                this.Model.FixedDecimalDigits.Value = false;
            }

            if (!this.Model.BoxIsEnabled.HasValue)
            {
                this.Model.BoxIsEnabled.Value = true;
            }
        }

        /// <summary>
        /// No model attributes are set up for this screen.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

		public ActionResult Save(FormCollection frmData)
		{
            // With model storage disabled and no model yet, a new model is created so the
            // following steps have one to work on.
            if(!this.ModelStorageEnabled && this.Model == null)
			{
                this.InitializeModel();
			}

            // Posted values are applied before the credit check, so the model reflects the post
            // even when the action is refused.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            // Default result: an Ajax request that is refused gets this empty result, with the
            // message added below.
            var result = (ActionResult) new EmptyResult();
            if (this.HasCreditsToPerformAction("DecimalNumbersTests.Save"))
            {
                // The before meta-action can veto the action; then SaveInternal never runs.
                if (this.ExecuteBeforeActionMetaAction("Save"))
                {
                    result = this.SaveInternal(frmData);
                    // The after meta-action runs whether or not the action succeeded; only the
                    // credit booking below depends on success.
                    this.ExecuteAfterActionMetaAction("Save");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key prefixes the screen code: a ScreenCode of "S1" gives
                        // "S1.DecimalNumbersTests.Save".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DecimalNumbersTests.Save", "DecimalNumbersTests", "AlraBex");
                    }
                }
                else
                {
                    // On a veto, a message is added; only a non-Ajax request gets the full view,
                    // rebuilt by InitializeElements.
                    this.AddExecuteBeforeActionFailedMessage("Save");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a veto: message always, full view only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }

            return result;
		}
        
        /// <summary>
        /// Builds the main form and renders it into the writer from CreateHtmlTextWriter, which the
        /// using block disposes afterwards; the returned result itself is empty.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveInternal(FormCollection frmData)
		{
            InitializeMainFormElement();
            
            using(var htmlWriter = CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(htmlWriter);
            }
            
            return new EmptyResult();
		}

		/// <summary>
		/// Same sequence as Save, with SettingsUpdated as action name, meta-action name and credit
		/// key.
		/// </summary>
		public ActionResult SettingsUpdated(FormCollection frmData)
		{
            if(!this.ModelStorageEnabled && this.Model == null)
			{
                this.InitializeModel();
			}

            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();

            var result = (ActionResult) new EmptyResult();
            // Credit key for this action; the booked key below adds the screen code as prefix.
            if (this.HasCreditsToPerformAction("DecimalNumbersTests.SettingsUpdated"))
            {
                if (this.ExecuteBeforeActionMetaAction("SettingsUpdated"))
                {
                    result = this.SettingsUpdatedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("SettingsUpdated");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DecimalNumbersTests.SettingsUpdated", "DecimalNumbersTests", "AlraBex");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SettingsUpdated");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, this.Model);
                }
            }

            return result;
		}
        
        /// <summary>
        /// Same rendering as SaveInternal: the main form goes into a created writer and an empty
        /// result is returned.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SettingsUpdatedInternal(FormCollection frmData)
		{
            InitializeMainFormElement();
            
            using(var htmlWriter = CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(htmlWriter);
            }
            
            return new EmptyResult();
		}

        /// <summary>
        /// Empty hook; it does not copy any posted data into the model.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #region Reference data

		/// <summary>
		/// Does nothing here, though Save and SettingsUpdated call it right after applying form
		/// values.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		#endregion

        #region Extensible attributes

		private void MainFormExtensibleAttributesUpdate()
		{
		}
		#endregion


        /// <summary>
        /// A new model always starts from the Index init action and the controller's current
        /// perspective.
        /// </summary>
        protected override DecimalNumbersTestsModel CreateModel()
        {
            return new DecimalNumbersTestsModel(DecimalNumbersTestsInitActionEnum.Index, this._currentPerspective);
        }
     }
}
