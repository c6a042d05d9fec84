using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Text;
using NextWay.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Services.Contracts.Test;
using AlraBex.Mvc.Test.Models.Generated;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Controllers.Generated {
	   /// 
	   /// <summary>
	   /// Provides generated functionality to the user controller <see cref="AlraBex.Mvc.Test.Controllers.IncludedMvc1Controller" />
	   /// </summary>
	   /// 
	public abstract class IncludedMvc1ControllerGenerated: AlraBexControllerBase<AlraBex.Mvc.Test.Models.IncludedMvc1Model> {
			
		/// 
		/// <summary>
		/// Configures the name of the area the controller pertain
		/// </summary>
		/// 
		private const string AREA_NAME = "Test";
			
		/// 
		/// <summary>
		/// Configures the name of the controller
		/// </summary>
		/// 
		private const string CONTROLLER_NAME = "IncludedMvc1";
			
		/// 
		/// <summary>
		/// Configures the name of the view
		/// </summary>
		/// 
		private const string VIEW_NAME = "IncludedMvc1";
			
		/// <summary>
		/// The backing value for  <see cref="CurrentPerspective" />
		/// </summary>
		private Nullable<IncludedMvc1PerspectiveEnum> _currentPerspective;
			
		/// <summary>
		/// Backing field for instance <see cref="_frmMainForm" />
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
			
		/// <summary>
		/// Backing field for instance <see cref="_frmMainFormTblMainTable" />
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
			
		/// <summary>
		/// Backing field for instance <see cref="_frmMainFormTblMainTableTrElementRow" />
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrElementRow;
			
		/// <summary>
		/// Backing field for instance <see cref="_frmMainFormTblMainTableTrElementRowTdElement" />
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrElementRowTdElement;
			
		/// <summary>
		/// Backing field for instance <see cref="_frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1" />
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1;
			
		/// <summary>
		/// Backing field for instance <see cref="_frmMainFormTblMainTableTrElementRowTdButton" />
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrElementRowTdButton;
			
		/// <summary>
		/// Backing field for instance <see cref="_frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack" />
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack;
			
		/// <summary>
		/// The list of available screen codes for the controller <see cref="IncludedMvc1Controller" />
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
			
		/// <summary>
		/// Gets the Name of the release
		/// </summary>
		public override string ReleaseName {
			get {
				return "AlraBex";
			}
		}
			
		/// <summary>
		/// Gets the Name of the area
		/// </summary>
		public override string AreaName {
			get {
				return AREA_NAME;
			}
		}
			
		/// <summary>
		/// Gets the Name of the controller
		/// </summary>
		public override string ControllerName {
			get {
				return CONTROLLER_NAME;
			}
		}
			
		/// <summary>
		/// Gets the Name of the view
		/// </summary>
		public override string ViewName {
			get {
				return VIEW_NAME;
			}
		}
			
		/// <summary>
		/// Gets the ScreenCode of the controller
		/// </summary>
		public override string ScreenCode {
			get {
				return "AlraBex.Test.IncludedMvc1";
			}
		}
			
		/// <summary>
		/// Returns the list of available screen codes for the controller <see cref="IncludedMvc1Controller" />
		/// </summary>
		/// <returns>The list of available screen codes for the controller <see cref="IncludedMvc1Controller" /></returns>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
			if (availableScreenCodes == null) {
				availableScreenCodes = new System.Collections.Generic.List<string>();
			}
			return availableScreenCodes;
		}
			
		/// <summary>
		/// Builds the instance of the element <see cref="_frmMainForm" /> as defined in the view.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			// Each Initialize method builds its element only when the field is null, so repeated
			// calls within one request reuse the same tree. CleanElements resets every field so
			// that the next call builds it again.
			if ((_frmMainForm == null)) {
				this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {
						Controller = this,
						Id = "frmMainForm"};
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The child table has to be built before it is added; otherwise a null field would
				// be added to the form's children.
				InitializeMainFormMainTableElement();
				this._frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				// The finished form is published to the view under the id "frmMainForm", which the
				// view uses to reach the whole tree.
				base.ViewData["frmMainForm"] = _frmMainForm;
			}
		}
			
		/// <summary>
		/// Builds the instance of the element <see cref="_frmMainFormTblMainTable" /> as defined in the view.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement() {
			if ((_frmMainFormTblMainTable == null)) {
				this._frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
						Controller = this,
						Id = "frmMainForm_tblMainTable",
						ParentElement = _frmMainForm};
				this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableElementRowElement();
				this._frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrElementRow);
				AddViewElementInstance("MainFormMainTable", _frmMainFormTblMainTable);
			}
		}
			
		/// <summary>
		/// Builds the instance of the element <see cref="_frmMainFormTblMainTableTrElementRow" /> as defined in the view.
		/// </summary>
		public virtual void InitializeMainFormMainTableElementRowElement() {
			if ((_frmMainFormTblMainTableTrElementRow == null)) {
				this._frmMainFormTblMainTableTrElementRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
						Controller = this,
						Id = "frmMainForm_tblMainTable_trElementRow",
						ParentElement = _frmMainFormTblMainTable};
				this._frmMainFormTblMainTableTrElementRow.Cells = new MVCViewTableCellCollection();
				// Cells are added in this order, text box cell first and button cell second, and
				// that order sets their left-to-right order in the row.
				InitializeMainFormMainTableElementRowElementElement();
				this._frmMainFormTblMainTableTrElementRow.Cells.Add(_frmMainFormTblMainTableTrElementRowTdElement);
				InitializeMainFormMainTableElementRowButtonElement();
				this._frmMainFormTblMainTableTrElementRow.Cells.Add(_frmMainFormTblMainTableTrElementRowTdButton);
			}
		}
			
		/// <summary>
		/// Builds the instance of the element <see cref="_frmMainFormTblMainTableTrElementRowTdElement" /> as defined in the view.
		/// </summary>
		public virtual void InitializeMainFormMainTableElementRowElementElement() {
			if ((_frmMainFormTblMainTableTrElementRowTdElement == null)) {
				this._frmMainFormTblMainTableTrElementRowTdElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this,
						Id = "frmMainForm_tblMainTable_trElementRow_tdElement",
						ParentElement = _frmMainFormTblMainTableTrElementRow};
				this._frmMainFormTblMainTableTrElementRowTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableElementRowElementIncludedTextBox1Element();
				this._frmMainFormTblMainTableTrElementRowTdElement.ChildElements.Add(_frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1);
			}
		}
			
		/// <summary>
		/// Builds the instance of the element <see cref="_frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1" /> as defined in the view.
		/// </summary>
		public virtual void InitializeMainFormMainTableElementRowElementIncludedTextBox1Element() {
			if ((_frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1 == null)) {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper pageHelpVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The first argument is the full element key, which is the screen code followed by
				// the element id.
				this._frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("AlraBex.Test.IncludedMvc1.frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1") {
						Controller = this,
						Id = "frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1",
						Name = "frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1",
						ValueNode = () => this.Model.IncludedAtt1,
						ParentElement = _frmMainFormTblMainTableTrElementRowTdElement,
						HelpText = pageHelpVal,
						Title = pageHelpVal,
						Value = this.Model.IncludedAtt1,
				};
				// Only an enabled, non-null attribute gets a node identifier named after the text
				// box, which links the posted field back to the model attribute.
				if (((this.Model.IncludedAtt1 != null) 
							&& Model.IncludedAtt1.IsEnabled)) {
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.IncludedAtt1);
					nodeId.Name = "frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1";
					Model.IncludedAtt1.NodeId = nodeId;
				}
			}
		}
			
		/// <summary>
		/// Builds the instance of the element <see cref="_frmMainFormTblMainTableTrElementRowTdButton" /> as defined in the view.
		/// </summary>
		public virtual void InitializeMainFormMainTableElementRowButtonElement() {
			if ((_frmMainFormTblMainTableTrElementRowTdButton == null)) {
				this._frmMainFormTblMainTableTrElementRowTdButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this,
						Id = "frmMainForm_tblMainTable_trElementRow_tdButton",
						ParentElement = _frmMainFormTblMainTableTrElementRow};
				this._frmMainFormTblMainTableTrElementRowTdButton.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableElementRowButtonPostBackElement();
				this._frmMainFormTblMainTableTrElementRowTdButton.ChildElements.Add(_frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack);
			}
		}
			
		/// <summary>
		/// Builds the instance of the element <see cref="_frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack" /> as defined in the view.
		/// </summary>
		public virtual void InitializeMainFormMainTableElementRowButtonPostBackElement() {
			if ((_frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack == null)) {
				// The single wrapper is shared by help text, title and caption, so all three show
				// "PostBack".
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper pageHelpVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PostBack");
				this._frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlraBex.Test.IncludedMvc1.frmMainForm_tblMainTable_trElementRow_tdButton_btnPostBack") {
						Controller = this,
						Id = "frmMainForm_tblMainTable_trElementRow_tdButton_btnPostBack",
						ParentElement = _frmMainFormTblMainTableTrElementRowTdButton,
						HelpText = pageHelpVal,
						Title = pageHelpVal,
						Text = pageHelpVal,
				};
				// This branch runs only when the caption is a format wrapper. With the plain
				// string wrapper above it never runs. Inside it, any unset argument is serialized
				// as an empty string.
				if ((_frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack.Text is  Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					List<object> sentenceVals = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatter = (_frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (IValueWrapper<string> value in formatter.Values) {
						sentenceVals.Add(new {
							idKey = string.Empty,
							value = ((IValueWrapper)(value)).HasValue ? value.Value : string.Empty
						});
					}
					_frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceVals);
				}
				// The click posts the whole form through Ajax to the PostBack action of this area
				// and controller, and blocks the form until the response arrives.
				this._frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack.OnClick.Add(new MVCViewElementPostBackTrigger() {
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,
						ActionName = "PostBack",
						UseAjax = true,
						BlockForm = true});
				// The action is configured under the same key that PostBack checks for credits.
				this.GetServiceActionConfiguration(new string[] {
							"IncludedMvc1.PostBack"}, _frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack);
			}
		}
			
		/// <summary>
		/// Initializes the element instances by calling their initialize method.
		/// </summary>
		public override void InitializeElements() {
			// The base elements are built first, then this page's tree, and the hook runs last so
			// it can see every element.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
			
		/// <summary>
		///  Intentionally left blank.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnVal = null;
			// Model.CurrentPerspective is read here, which requires a non-null model, though the
			// result is never used and null is always returned.
			IncludedMvc1PerspectiveEnum ctxPerspective = Model.CurrentPerspective;
			return returnVal;
		}
			
		/// <summary>
		///  Intentionally left blank.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnVal = null;
			IncludedMvc1PerspectiveEnum ctxPerspective = Model.CurrentPerspective;
			return returnVal;
		}
			
		/// <summary>
		///  Intentionally left blank.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> returnVal = null;
			IncludedMvc1PerspectiveEnum ctxPerspective = Model.CurrentPerspective;
			return returnVal;
		}
			
		/// <summary>
		/// Cleans all the elements which were instantiated by the initialization of elements
		/// </summary>
		protected virtual void CleanElements() {
			this._frmMainForm = null;
			this._frmMainFormTblMainTable = null;
			this._frmMainFormTblMainTableTrElementRow = null;
			this._frmMainFormTblMainTableTrElementRowTdElement = null;
			this._frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1 = null;
			this._frmMainFormTblMainTableTrElementRowTdButton = null;
			this._frmMainFormTblMainTableTrElementRowTdButtonBtnPostBack = null;
		}
			
		/// <summary>
		/// Sets the model attributes to their respective default values.
		/// </summary>
		protected override void SetModelDefaultValues() {
		}
			
		/// <summary>
		/// Initialize the model transactional attributes.
		/// </summary>
		protected override void InitializeModelAttributes() {
		}
			
		/// <summary>
		/// Invokes the action <see cref="PostBack(FormCollection)" />
		/// </summary>
		/// <param name="frmData">Form collection from client</param>
		/// <returns>The resulting ViewResult</returns>
		public ActionResult PostBack(FormCollection frmData) {
			// When model storage is off and no model survives from the request that rendered the
			// page, a fresh model is built here so that UpdateValueNodes has value nodes to write
			// the posted form data into.
			if (((ModelStorageEnabled == false) 
						&& (Model == null))) {
				// Autoinitialization of transactional values
				InitializeModel(false);
			}
			// Posted values are applied before the credit and before-action checks, so even a
			// refused action redisplays the page with what the user typed rather than with the
			// values loaded earlier.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			// Credit lookup and crediting use the same "IncludedMvc1.PostBack" key; the credit
			// call prefixes it with the screen code, giving
			// "AlraBex.Test.IncludedMvc1.IncludedMvc1.PostBack".
			if (HasCreditsToPerformAction("IncludedMvc1.PostBack")) {
				if (ExecuteBeforeActionMetaAction("PostBack")) {
					result = PostBackInternal(frmData);
					// The after hook runs whenever the internal action returned, whether or not it
					// succeeded; only the crediting below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("PostBack");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".") 
										+ ("IncludedMvc1.PostBack")), "IncludedMvc1", "AlraBex");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("PostBack");
					// On an Ajax post the result stays an EmptyResult, so the client gets no
					// markup and has to surface the queued message itself; only a full post
					// rebuilds the elements and redisplays the view.
					if ((!this.Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if ((!this.Request.IsAjaxRequest())) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
			
		/// <summary>
		/// Executes the action <see cref="PostBack(FormCollection)" />
		/// </summary>
		/// <param name="frmData">Form collection from client</param>
		/// <returns>The resulting view</returns>
		protected virtual ActionResult PostBackInternal(FormCollection frmData) {
			InitializeElements();
			return View(ViewName, Model);
		}
			
		/// <summary>
		/// Filles the respective model instance according to data provided by the client
		/// </summary>
		/// <param name="frmData">Form collection from client</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
		}
			
		/// <summary>
		/// Updates the MainForm.VersionNorm value node(Null) using the value in the form collection
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm() {
		}
			
		/// <summary>
		/// Updates the MainForm.extensibleAttributes collection using the value in the form collection
		/// </summary>
		private void MainFormExtensibleAttributesUpdate() {
		}
			
		/// <summary>
		///  Creates a model instance
		/// </summary>
		/// <returns>The created model instance</returns>
		protected override IncludedMvc1Model CreateModel() {
			// CreateModel passes the stored perspective as it is, possibly null, unlike Index,
			// which replaces null with Include.
			return new IncludedMvc1Model(IncludedMvc1InitActionEnum.Index, _currentPerspective);
		}
			
		/// <summary>
		/// Execute the action <see cref="Index" />
		/// </summary>
		/// <returns>The resulting ViewResult</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index() {
			// With model storage on, every GET starts from a new model, discarding any stored one.
			// The perspective falls back to Include when none was set, which is the only
			// perspective for which GetPageId and GetPackageId return ids.
			if ((ModelStorageEnabled == true)) {
				BeforeModelInstanciation();
				Model = new IncludedMvc1Model(IncludedMvc1InitActionEnum.Index, ((Nullable<AlraBex.Mvc.Test.Models.IncludedMvc1PerspectiveEnum>)((_currentPerspective.HasValue) ? _currentPerspective.Value : IncludedMvc1PerspectiveEnum.Include)));
				AfterModelInstanciation();
				// Transactional attributes are initialized before defaults are applied, so any
				// default set later cannot be overwritten by that initialization.
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
			ActionResult result = new EmptyResult();
			// The Index action mirrors PostBack: credit check, before hook, internal action, after
			// hook, and crediting only after a successful action.
			if (HasCreditsToPerformAction("IncludedMvc1.Index")) {
				if (ExecuteBeforeActionMetaAction("Index")) {
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ((this.ScreenCode + ".") 
										+ ("IncludedMvc1.Index")), "IncludedMvc1", "AlraBex");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("Index");
					if ((!this.Request.IsAjaxRequest())) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if ((!this.Request.IsAjaxRequest())) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
			
		/// <summary>
		/// Execute the action <see cref="Index" />
		/// </summary>
		/// <returns>The resulting ViewResult</returns>
		protected virtual ActionResult IndexInternal() {
			InitModel();
			// InitModel may have started a redirect; rendering the view as well would write a
			// second response, so an empty result is returned instead.
			if (IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			// When element initialization is skipped, the view is rendered from the model alone,
			// without the element tree in ViewData or the registered view actions.
			if ((AvoidInitializingElements == false)) {
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}
			
		/// <summary>
		/// Gets the parameterized, hyperlink to the action <see cref="Index" />
		/// </summary>
		/// <returns>Hyperlink to the action <see cref="Index" /></returns>
		protected virtual string GetIndexHyperLink() {
			StringBuilder hyperLink = new StringBuilder();
			hyperLink.Append("Test/IncludedMvc1/Index");
			// The perspective is written by its enum name, for example
			// "Test/IncludedMvc1/Index?Perspective=Include".
			hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return hyperLink.ToString();
		}
			
		/// <summary>
		/// Gets the hyperlink to the invoking action
		/// </summary>
		/// <returns>The hyperlink to the invoking action</returns>
		protected override string GetHyperLink() {
			string hyperLink = null;
			// A link is returned only for a model created by Index; otherwise the result is null.
			if (((Model != null) 
						&& (Model.InitAction == IncludedMvc1InitActionEnum.Index))) {
				hyperLink = GetIndexHyperLink();
			}
			return hyperLink;
		}
			
		/// <summary>
		/// Configures the page id of the action <see cref="Index" />
		/// </summary>
		/// <returns>The page id of the action <see cref="Index" /></returns>
		protected override string GetPageId() {
			// With no model the page id still falls back to "20000105". With a model whose
			// perspective is not Include, it is null.
			string pageId = null;
			if ((Model != null)) {
				if ((Model.CurrentPerspective == IncludedMvc1PerspectiveEnum.Include)) {
					pageId = "20000105";
				}
			}
			else {
				pageId = "20000105";
			}
			return pageId;
		}
			
		/// <summary>
		/// Configures the package id of the action <see cref="Index" />
		/// </summary>
		/// <returns>The package id of the action <see cref="Index" /></returns>
		protected override string GetPackageId() {
			string packageId = null;
			if (((Model != null) 
						&& (Model.CurrentPerspective == IncludedMvc1PerspectiveEnum.Include))) {
				packageId = "test.20000105";
			}
			return packageId;
		}
			
		/// <summary>
		/// Calls the service operation <see cref="TestServiceClient.InitIncludedMvc1Model(InitIncludedMvc1ModelRequestMessage)" /> and populates the model instance with respective model instance
		/// </summary>
		protected override void InitModelInternal() {
			// Setting AvoidCallingInitTransaction skips the service call entirely, leaving the
			// model as created and CurrentPageName unset.
			if ((AvoidCallingInitTransaction == false)) {
				AlraBex.Services.Contracts.Test.InitIncludedMvc1ModelResponseMessage resp = null;
				// The client is disposed at the end of the using block, before FillModel runs, so
				// the response must be complete on its own and must not rely on the open channel.
				using (AlraBex.Services.Contracts.Test.TestServiceClient client = new AlraBex.Services.Contracts.Test.TestServiceClient()) {
					AlraBex.Services.Contracts.Test.InitIncludedMvc1ModelRequestMessage req = new AlraBex.Services.Contracts.Test.InitIncludedMvc1ModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					// An exception from the service call leaves this method before FillModel, so
					// the model keeps its values from creation.
					resp =  client.InitIncludedMvc1Model(req);
				}
				FillModel(resp);
				// The page name is resolved through the screen label sentence for this screen
				// code, with "IncludedMvc1" passed as the second argument.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "IncludedMvc1"));
			}
		}
			
		/// <summary>
		/// Populates the given model of type <see cref="IncludedMvc1Model" /> with the response message.
		/// </summary>
		/// <param name="resp">The response message received by the service operation call.</param>
		protected virtual void FillModel(AlraBex.Services.Contracts.Test.InitIncludedMvc1ModelResponseMessage resp) {
			// A null attribute in the response leaves the model value untouched instead of
			// clearing it. Copying the value into OriginalValue makes the loaded value the
			// baseline, so it does not count as a user edit.
			if ((resp.IncludedAtt1 != null)) {
				Model.IncludedAtt1.Value = resp.IncludedAtt1;
				Model.IncludedAtt1.OriginalValue = Model.IncludedAtt1.Value;
			}
			OnAfterFillModel();
		}
			
		/// <summary>
		/// Populates the received service request message of type <see cref="InitIncludedMvc1ModelRequestMessage" /> with the given model.
		/// </summary>
		/// <param name="req">The request message that will be sent in the call to the service operation<see cref="TestServiceClient.InitIncludedMvc1Model(InitIncludedMvc1ModelRequestMessage)" />.</param>
		protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.Test.InitIncludedMvc1ModelRequestMessage req) {
		}
	}
}
