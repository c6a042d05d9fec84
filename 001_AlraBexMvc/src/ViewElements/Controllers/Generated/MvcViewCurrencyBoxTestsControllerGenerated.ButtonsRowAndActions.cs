/*
 * Builds and serves the currency box test screen: it creates the button row and Save button,
 * resets the cached element fields, fills model defaults, and handles the Index, Save and
 * SettingsUpdated actions. Each action follows the same path. It prepares the model, checks
 * credits, and runs the before-action meta action. Then it calls the matching Internal method,
 * runs the after-action meta action, and charges credits only when the action succeeded. Element
 * initializers cache their result in fields and build only while the field is null, so
 * CleanElements must run before a rebuild. Model setup runs in a fixed order: attributes first,
 * then default values.
 */
#pragma warning disable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlraBex.Mvc;
using AlraBex.Services.Contracts.ViewElements;
using AlraBex.Mvc.ViewElements.Controllers.Generated;
using AlraBex.Mvc.ViewElements.Controllers;
using AlraBex.Mvc.ViewElements.Models.Generated;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Mvc.ViewElements;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated {
	public abstract partial class MvcViewCurrencyBoxTestsControllerGenerated : AlraBexControllerBase<MvcViewCurrencyBoxTestsModel> {
		
		#region Protected - Initialization Methods

		/// <summary>
		/// Builds the button row once and reuses it afterwards. It reads _frmMainForm as its parent
		/// at creation time, so the main form field should already be set, or the row keeps a null
		/// parent. The Save button is built first and then added as the row's only child.
		/// </summary>
		public virtual void InitializeMainFormButtonsRowElement() {
			if(_frmMainFormDivButtonsRow == null) {
				_frmMainFormDivButtonsRow = new MVCViewDiv(null) { 
					Controller = this,
					Id = @"frmMainForm_divButtonsRow",
					ParentElement = _frmMainForm
				};
				_frmMainFormDivButtonsRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSaveFormElement();
				this._frmMainFormDivButtonsRow.ChildElements.Add(_btnSaveForm);
			}
		}

		public virtual void InitializeSaveFormElement() {
			if(_btnSaveForm == null) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Save" value.
				var currentButton = new StringValueWrapper(@"Save");
				_btnSaveForm = new MVCViewButton(@"AlraBex.ViewElements.MvcViewCurrencyBoxTests.btnSaveForm") { 
					Controller = this,
					Id = @"btnSaveForm",
					HelpText = currentButton,
					Title = currentButton,
					Text = currentButton
				};
				// When the text is a format wrapper, each of its values becomes an entry with an
				// empty placeholder. An unset value becomes an empty string. The list is
				// serialized into the data-sentencevalues HTML attribute.
				if(_btnSaveForm.Text is StringFormatValueWrapper) {
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper textValue = _btnSaveForm.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> valueWrapper in textValue.Values)
						sentenceValues.Add(new {
							Placeholder = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					_btnSaveForm.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// Clicking posts the form by AJAX to this controller's Save action and blocks the
				// form while the request runs.
				_btnSaveForm.OnClick.Add(new MVCViewElementPostBackTrigger {
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});
				// Stores the button in ViewData under its own id so the view can find it.
				ViewData[@"btnSaveForm"] = _btnSaveForm;
				// Links the button to the service action key "MvcViewCurrencyBoxTests.Save".
				GetServiceActionConfiguration(new[] { @"MvcViewCurrencyBoxTests.Save" }, _btnSaveForm);
			}
		}

		/// <summary>
		/// Base elements are built first and the main form next. OnAfterInitializeElements runs
		/// last so it can see every element that was built.
		/// </summary>
		public override void InitializeElements() {
			base.InitializeElements();
			
			InitializeMainFormElement();
			
			OnAfterInitializeElements();
		}
		
		#endregion
		#region Protected - Initialize Perspectives

		/// <summary>
		/// With no cases in the switch, this returns null for every perspective. An override can
		/// supply per-perspective values by key.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> valueWrapper = null;
			switch(Model.CurrentPerspective)
			{
				
			}
			return valueWrapper;
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> valueWrapper = null;
			switch(Model.CurrentPerspective)
			{
				
			}
			return valueWrapper;
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> valueWrapper = null;
			switch(Model.CurrentPerspective)
			{
				
			}
			return valueWrapper;
		}
		
		#endregion
		#region Protected - Initialize Elements

		/// <summary>
		/// Nulls every cached element field. The initializers test their field for null, so only
		/// after this call do they build new elements instead of returning the old ones.
		/// </summary>
		protected virtual void CleanElements() {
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
			this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2 = null;
			this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel = null;
			this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2 = null;
			this._selCurrencyValues = null;
			this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3 = null;
			this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel = null;
			this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3 = null;
			this._chkDisplayCurrency = null;
			this._frmMainFormFdsFENumbersArea = null;
			this._frmMainFormFdsFENumbersAreaTblFENumbersArea = null;
			this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox = null;
			this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabel = null;
			this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabelLblLabel = null;
			this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdField = null;
			this._cbxCurrencyBox = null;
			this._frmMainFormDivButtonsRow = null;
			this._btnSaveForm = null;
		}
		#endregion
		#region Protected - Set Model Values

		/// <summary>
		/// Fills only values that are still unset. For example, an unset CurrencyValue becomes 0,
		/// while a posted value of 5 stays 5. DisplayCurrency and BoxIsEnabled default to true.
		/// </summary>
		protected override void SetModelDefaultValues() {
			if( !this.Model.DisplayCurrency.HasValue)
				this.Model.DisplayCurrency.Value = true;
			if( !this.Model.CurrencyValue.HasValue)
				this.Model.CurrencyValue.Value = 0;
			if( !this.Model.BoxIsEnabled.HasValue)
				this.Model.BoxIsEnabled.Value = true;
		}
		#endregion 
		#region Protected - Initialize Attributes

		/// <summary>
		/// Replaces CurrencyCodes with a new empty node tree on each call, dropping any codes it
		/// held before.
		/// </summary>
		protected override void InitializeModelAttributes() {
			this.Model.CurrencyCodes.Value = new NodeBase<KeyValuePairModelValueNode>();
			this.Model.CurrencyCodes.Value.InitializeChildNodes();
		}
		#endregion 
		#region Controller Actions
		
		/// <summary>
		/// Handles the AJAX post from the Save button.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// Without model storage, a request can arrive with no model, so one is built here
			// before the posted values are applied.
			if(!ModelStorageEnabled &&  Model == null)
				InitializeModel(false, null, null, null);

			// Posted form values are copied into the model's value nodes before any check runs.
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();

			// If the user lacks credits, the action body is skipped and only a message is added.
			if(HasCreditsToPerformAction(@"MvcViewCurrencyBoxTests.Save"))
			{
				if(ExecuteBeforeActionMetaAction(@"Save"))
				{
					result = SaveInternal(frmData);

					ExecuteAfterActionMetaAction(@"Save");

					// Credits are charged only after the after-action meta action has run and the
					// action reports success.
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".MvcViewCurrencyBoxTests.Save", @"MvcViewCurrencyBoxTests", @"AlraBex");
				}
				else
				{
					// For a non-AJAX request the elements are rebuilt and the full view is
					// returned with the message. An AJAX request gets an EmptyResult.
					AddExecuteBeforeActionFailedMessage(@"Save");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Rebuilds the main form and renders it into the writer from CreateHtmlTextWriter. The
		/// returned action result is empty, so the response content comes only from that writer.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeMainFormElement();
			using(HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
			{
				_frmMainForm.Render(htmlWriter);
			}
			return new EmptyResult();
		}
		
		
		/// <summary>
		/// Follows the same credit, meta-action and fallback steps as Save, under the
		/// "SettingsUpdated" keys.
		/// </summary>
		public ActionResult SettingsUpdated(FormCollection frmData)
		{
			if(!ModelStorageEnabled &&  Model == null)
				InitializeModel(false, null, null, null);

			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();

			ActionResult result = new EmptyResult();

			if(HasCreditsToPerformAction(@"MvcViewCurrencyBoxTests.SettingsUpdated"))
			{
				if(ExecuteBeforeActionMetaAction(@"SettingsUpdated"))
				{
					result = SettingsUpdatedInternal(frmData);

					ExecuteAfterActionMetaAction(@"SettingsUpdated");

					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".MvcViewCurrencyBoxTests.SettingsUpdated", @"MvcViewCurrencyBoxTests", @"AlraBex");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"SettingsUpdated");
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Rerenders the main form in the same way as SaveInternal, so changed settings show up in
		/// the output.
		/// </summary>
		protected virtual ActionResult SettingsUpdatedInternal(FormCollection frmData)
		{
			InitializeMainFormElement();
			using(HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
			{
				_frmMainForm.Render(htmlWriter);
			}
			return new EmptyResult();
		}
		
		#endregion
		#region Form Methods
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
		}
		
		private void MainFormUpdateReferenceDataVersionNorm() {
		}


		private void MainFormExtensibleAttributesUpdate() {
		}
		#endregion

		#region Protected - Fill Record Methods

		/// <summary>
		/// Passes _currentPerspective through unchanged, so it may be null here. Index substitutes
		/// Default instead.
		/// </summary>
		protected override MvcViewCurrencyBoxTestsModel CreateModel(){
			return new MvcViewCurrencyBoxTestsModel(InitAction: MvcViewCurrencyBoxTestsInitActionEnum.Index, CurrentPerspective: _currentPerspective);
		}

		[HttpGet]
		public ActionResult Index()
		{
			// With model storage on, Index always starts from a new model. Defaults are set after
			// the attributes so they apply to the freshly created value nodes.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A null _currentPerspective falls back to the Default perspective.
				Model = new MvcViewCurrencyBoxTestsModel(
					InitAction: MvcViewCurrencyBoxTestsInitActionEnum.Index,
					CurrentPerspective: new MvcViewCurrencyBoxTestsPerspectiveEnum?(_currentPerspective.HasValue ? _currentPerspective.Value : MvcViewCurrencyBoxTestsPerspectiveEnum.Default)
				);
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}

			ActionResult result = new EmptyResult();

			// Uses the same credit and meta-action steps as Save, under the "Index" keys.
			if(HasCreditsToPerformAction(@"MvcViewCurrencyBoxTests.Index")) {
				if(ExecuteBeforeActionMetaAction("Index")) {
					result = IndexInternal();

					ExecuteAfterActionMetaAction("Index");

					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MvcViewCurrencyBoxTests.Index", @"MvcViewCurrencyBoxTests", @"AlraBex");
				} else {
					AddExecuteBeforeActionFailedMessage("Index");
					if(!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(this.ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Stops with an empty result if InitModel started a redirect. When element building is
		/// skipped, the view is still returned with the model.
		/// </summary>
		protected virtual ActionResult IndexInternal() {
			InitModel();
			if(IsRequestBeingRedirected) return new EmptyResult();
			if(!AvoidInitializingElements) {
				InitializeElements();
				this.InitializeViewActions();
			}
			return View(this.ViewName, Model);
		}

		/// <summary>
		/// With the Default perspective this yields
		/// "ViewElements/MvcViewCurrencyBoxTests/Index?Perspective=Default", because AppendFormat
		/// writes the enum's name.
		/// </summary>
		protected virtual string GetIndexHyperLink() {
			StringBuilder hyperLinkBuilder = new StringBuilder();
			hyperLinkBuilder.Append(@"ViewElements/MvcViewCurrencyBoxTests/Index");
			hyperLinkBuilder.AppendFormat(@"?{0}={1}", @"Perspective", Model.CurrentPerspective);
			return hyperLinkBuilder.ToString();
		}

		/// <summary>
		/// Returns null when there is no model or when the init action is not Index.
		/// </summary>
		protected override string GetHyperLink() {
			string hyperLink = null;

			if(Model != null) {
				switch (Model.InitAction) {
					case MvcViewCurrencyBoxTestsInitActionEnum.Index:
						hyperLink = GetIndexHyperLink();
						break;
					}
			}
			return hyperLink;
		}
		
		
		/// <summary>
		/// With no model the fixed id is returned. With a model, only the Default perspective maps
		/// to that id, and any other perspective gives null.
		/// </summary>
		protected override string GetPageId() {
			string pageId = null;
			if(Model != null) {
				switch(Model.CurrentPerspective) {
					case MvcViewCurrencyBoxTestsPerspectiveEnum.Default: pageId = @"20000859"; break;
				}
			}
			else
			{
				pageId = @"20000859";
			}
			return pageId;
		}
		
		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model.
		/// </summary>
		protected override string GetPackageId() {
			string packageId = null;
			if(Model != null) {
				switch(Model.CurrentPerspective) {
					case MvcViewCurrencyBoxTestsPerspectiveEnum.Default: packageId = @"view.elements.20000859"; break;
				}
			}
			return packageId;
		}

		/// <summary>
		/// The whole service round trip is skipped when AvoidCallingInitTransaction is set. The
		/// request carries the current user context, and FillInitModelRequestMessage can add more
		/// before the call.
		/// </summary>
		protected override void InitModelInternal() {
			if(!AvoidCallingInitTransaction) {
				InitMvcViewCurrencyBoxTestsModelResponseMessage message = null;
				using(ViewElementsServiceClient service = new ViewElementsServiceClient()) {
					InitMvcViewCurrencyBoxTestsModelRequestMessage request = new InitMvcViewCurrencyBoxTestsModelRequestMessage(Caller: CurrentUserContext);
					FillInitModelRequestMessage(request);
					message = service.InitMvcViewCurrencyBoxTestsModel(request);
				}
				// The client is disposed before the response is applied. The page name is set
				// after FillModel, so the screen label wins over any page name the response filled
				// in.
				FillModel(message);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, @"Currency box tests."));
			}
		}
		#endregion
	}
}
