using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts;


using Fenlalio.CommonLibrary.SOA;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcBase.Helpers;




namespace AlraBex.Mvc.Test.Controllers.Generated {
	/// <summary>
	/// Screen controller for the test area with one form holding a single text box bound to the
	/// model's SampleAttribute name.
	/// </summary>
	public abstract class IncludedMvc2ControllerGenerated :
		AlraBexControllerBase<AlraBex.Mvc.Test.Models.IncludedMvc2Model> {
		// Constant field holding Area Name
		private const string AREA_NAME = "Test";

		// Constant field holding Controller Name
		private const string CONTROLLER_NAME = "IncludedMvc2";

		// Constant field holding View Name
		private const string VIEW_NAME = "IncludedMvc2";

		// Fields that gonna hold statefull perspective info
		private AlraBex.Mvc.Test.Models.IncludedMvc2PerspectiveEnum? _currentPerspective;

		// Fields that gonna hold elements
		protected MVCViewForm _frmMainForm = null;
		protected MVCViewTable _frmMainFormTblMainTable = null;
		protected MVCViewTableRow _frmMainFormTblMainTableTrElementRow = null;
		protected MVCViewTableCell _frmMainFormTblMainTableTrElementRowTdElement = null;
		protected MVCViewTextBox _frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1 = null;

		private List<String> availableScreenCodes;
		/// <summary>
		/// Gets the names of the Release
		/// </summary>
		public override string ReleaseName {
			get {
				return "AlraBex";
			}
		}

		/// <summary>
		/// Gets the name of the Area, usually released on the ViewName.cshtml view.
		/// </summary>
		public override string AreaName {
			get {
				return AREA_NAME;
			}
		}

		/// <summary>
		/// Gets the name of the Controller
		/// </summary>
		public override string ControllerName {
			get {
				return CONTROLLER_NAME;
			}
		}

		/// <summary>
		/// Gets the name of the View that should be rendered.
		/// </summary>
		public override string ViewName {
			get {
				return VIEW_NAME;
			}
		}

		/// <summary>
		/// Gets the name of the Screen Code
		/// </summary>
		public override string ScreenCode {
			get {
				return
					"AlraBex.Test.IncludedMvc2";
			}
		}

		/// <summary>
		/// Returns a list of ScreenCodes that are available as breadcrumb
		/// </summary>
		/// <returns>List of all available screen codes in a certain controller</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			// Built lazily and left empty, so this screen offers no breadcrumb screen codes.
			if (this.availableScreenCodes == null) {
				availableScreenCodes = new List<string>();

			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Inicializa o elemento form do tipo MVCViewForm.
		/// </summary>
		public virtual void InitializeMainFormElement() {
			// The parent field is assigned before the child initializers run, because each child
			// takes it as its ParentElement.
			if (_frmMainForm == null) {
				_frmMainForm = new MVCViewForm() {
					Controller = this,
					Id = "frmMainForm",
				};
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table is initialized before it is added, so the child collection never
				// receives a null element.
				InitializeMainFormMainTableElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);

				// The view reads the form from ViewData under this key, so it must match the form
				// Id.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Inicializa o elemento mainTable do tipo MVCViewTable.
		/// </summary>
		public virtual void InitializeMainFormMainTableElement() {
			if (_frmMainFormTblMainTable == null) {
				_frmMainFormTblMainTable = new MVCViewTable() {
					Controller = this,
					Id = "frmMainForm_tblMainTable",
					ParentElement = _frmMainForm,
				};
				_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableElementRowElement();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrElementRow);

				// Registers the table under a logical name; the row, cell and text box are not
				// registered this way.
				AddViewElementInstance("MainFormMainTable", _frmMainFormTblMainTable);
			}
		}

		/// <summary>
		/// Inicializa o elemento trElementRow do tipo MVCViewTableRow.
		/// </summary>
		public virtual void InitializeMainFormMainTableElementRowElement() {
			if (_frmMainFormTblMainTableTrElementRow == null) {
				_frmMainFormTblMainTableTrElementRow = new MVCViewTableRow() {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trElementRow",
					ParentElement = _frmMainFormTblMainTable,
				};
				_frmMainFormTblMainTableTrElementRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableElementRowElementElement();
				_frmMainFormTblMainTableTrElementRow.Cells.Add(_frmMainFormTblMainTableTrElementRowTdElement);
			}
		}

		/// <summary>
		/// Inicializa o elemento tdElement do tipo MVCViewTableCell.
		/// </summary>
		public virtual void InitializeMainFormMainTableElementRowElementElement() {
			if (_frmMainFormTblMainTableTrElementRowTdElement == null) {
				_frmMainFormTblMainTableTrElementRowTdElement = new MVCViewTableCell() {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trElementRow_tdElement",
					ParentElement = _frmMainFormTblMainTableTrElementRow,
				};
				_frmMainFormTblMainTableTrElementRowTdElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableElementRowElementIncludedTextBox1Element();
				_frmMainFormTblMainTableTrElementRowTdElement.ChildElements.Add(_frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1);
			}
		}

		/// <summary>
		/// Inicializa o elemento TxtIncludedTextBox1 do tipo MVCViewTextBox.
		/// </summary>
		public virtual void InitializeMainFormMainTableElementRowElementIncludedTextBox1Element() {
			// Each Initialize method builds its element only once per controller instance;
			// CleanElements resets the fields so the tree is rebuilt.
			if (_frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1 == null) {
				StringValueWrapper helpText = new StringValueWrapper("");
				// ValueNode and Value read Model.SampleAttribute.Value.Name only when the attribute has
				// a value, so an unloaded model renders an empty box.
				_frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1 = new MVCViewTextBox("AlraBex.Test.IncludedMvc2.frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1") {
					Controller = this,
					Id = "frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1",
					Name = "frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1",
					ValueNode = () => Model.SampleAttribute.HasValue ? Model.SampleAttribute.Value.Name : null,
					ParentElement = _frmMainFormTblMainTableTrElementRowTdElement,
					HelpText = helpText,
					Title = helpText,
					Value = Model.SampleAttribute.HasValue ? Model.SampleAttribute.Value.Name : null,
					MaxLength = 100,
				};
				// The node identifier is set only when the attribute has a value and its name
				// wrapper exists and is enabled; otherwise the text box keeps no node link.
				if (this.Model.SampleAttribute.HasValue && this.Model.SampleAttribute.Value.Name != null && this.Model.SampleAttribute.Value.Name.IsEnabled) {
					MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(
					this.Model.SampleAttribute.Value.Name);
					nodeIdentifier.Name = "frmMainForm_tblMainTable_trElementRow_tdElement_txtIncludedTextBox1";
					this.Model.SampleAttribute.Value.Name.NodeId = nodeIdentifier;

				}
			}
		}

		/// <summary>
		/// Inicializa os elementos encontrados nessa view e qe não existam na estrutura
		/// </summary>
		public override void InitializeElements() {
			base.InitializeElements();

			// Runs after the base initialization and before OnAfterInitializeElements, so that
			// hook sees the finished tree.
			InitializeMainFormElement();

			OnAfterInitializeElements();
		}

		#region "Partial Methods"
		/// <summary>
		/// Inicializa o Valor relacionado à propriedade Value em algum elemento que contenha a chave informada com referência ao
		/// Perspectiva atual
		/// </summary>
		/// <param name="key">Chave com a qual trabalhar</param>
		/// <param name="element">Referencia ao componente onde está carregando o valor</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
			IValueWrapper<string> result = null;
			AlraBex.Mvc.Test.Models.IncludedMvc2PerspectiveEnum currentPerspective = Model.CurrentPerspective;
			return result;
		}

		/// <summary>
		/// Inicializa o Valor relacionado à propriedade HelpText em algum elemento que contenha a chave informada com referência ao
		/// Perspectiva atual
		/// </summary>
		/// <param name="key">Chave com a qual trabalhar</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
			IValueWrapper<string> result = null;
			AlraBex.Mvc.Test.Models.IncludedMvc2PerspectiveEnum currentPerspective = Model.CurrentPerspective;

			return result;
		}

		/// <summary>
		/// Inicializa o Valor relacionado à propriedade ToolTip em algum elemento que contenha a chave informada com referência ao
		/// Perspectiva atual
		/// </summary>
		/// <param name="key">Chave com a qual trabalhar</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
			IValueWrapper<string> result = null;
			AlraBex.Mvc.Test.Models.IncludedMvc2PerspectiveEnum currentPerspective = Model.CurrentPerspective;
			return result;
		}

		/// <summary>
		/// Realiza a limpeza das instâncias de ViewElements existentes de modo que forçe uma nova renderização da lista de
		/// elementos. Potencialmente utilizado para renderizar a lista de elementos de acordo uma perspectiva selecionada
		/// dinâmicamente por parte do usuário.
		/// </summary>
		protected virtual void CleanElements() {

			// Clearing all five fields is needed: clearing only the form would leave the old table
			// to be reused by the null checks.
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrElementRow = null;
			_frmMainFormTblMainTableTrElementRowTdElement = null;
			_frmMainFormTblMainTableTrElementRowTdElementTxtIncludedTextBox1 = null;
		}

		/// <summary>
		/// Sets default values to the values informed within model definition.
		/// </summary>    
		protected override void SetModelDefaultValues() {
		}

		/// <summary>
		/// Método responsável por carregar informações complementares des atributos do modelo a partir das configurações
		/// definidas em models.json, abrangendo listas como Country Codes, Culture Codes e Currency Codes
		/// </summary>
		protected override void InitializeModelAttributes() {
		}

		/// <summary>
		/// Realiza o Preenchimento do Modelo com base nos itens enviados por Par;ametro
		/// </summary>
		/// <param name="frmData">Coleção com as informações enviadas pelo usuário via Model Binding</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
		}

		/// <summary>
		/// Realiza a atualização das informações de versão norm do modelo no frmMainForm
		/// </summary>
		/// <returns>Void</returns>
		private void MainFormUpdateReferenceDataVersionNorm() {
		}

		/// <summary>
		/// Realiza a atualização dos atributos extensíveis no modelo e apresentar no frmMainForm
		/// </summary>
		/// <returns>Void</returns>
		private void MainFormExtensibleAttributesUpdate() {
		}
		#endregion
		protected override AlraBex.Mvc.Test.Models.IncludedMvc2Model CreateModel() {
			return new AlraBex.Mvc.Test.Models.IncludedMvc2Model(AlraBex.Mvc.Test.Models.IncludedMvc2InitActionEnum.Index, _currentPerspective);
		}

		#region "Main Action"

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index() {
			if (ModelStorageEnabled) {
				BeforeModelInstanciation();
				// A perspective that has not been set falls back to NotSpecified.
				Model = new AlraBex.Mvc.Test.Models.IncludedMvc2Model(AlraBex.Mvc.Test.Models.IncludedMvc2InitActionEnum.Index, _currentPerspective.HasValue ? (AlraBex.Mvc.Test.Models.IncludedMvc2PerspectiveEnum)_currentPerspective : AlraBex.Mvc.Test.Models.IncludedMvc2PerspectiveEnum.NotSpecified);
				AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
			}

			ActionResult result = new EmptyResult();

			// With too few credits or a failed before-action, non-Ajax requests still get the view
			// with a message, while Ajax requests get an empty result.
			if (HasCreditsToPerformAction("IncludedMvc2.Index")) {
				if (ExecuteBeforeActionMetaAction("Index")) {
					result = IndexInternal();

					ExecuteAfterActionMetaAction("Index");
					// Credits are charged only after the action ran and reported success, not when
					// the before-action check fails.
					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".IncludedMvc2.Index", ControllerName, AreaName);
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		protected virtual ActionResult IndexInternal() {
			this.InitModel();
			// Stops rendering when model initialization started a redirect, so the redirect
			// response is not overwritten.
			if (this.IsRequestBeingRedirected) {
				return new EmptyResult();
			}
			// Elements and view actions are built only after InitModel, since the text box reads
			// loaded model values.
			if (!this.AvoidInitializingElements) {
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		#endregion


		protected virtual string GetIndexHyperLink() {
			StringBuilder sb = new StringBuilder();
			sb.Append("Test/IncludedMvc2/Index");
			// The perspective is written by its enum name, for example
			// "Test/IncludedMvc2/Index?Perspective=NotSpecified".
			sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return sb.ToString();

		}

		protected override string GetHyperLink() {
			String result = null;

			if (this.Model != null) {
				// Only the Index init action has a link; any other value returns null.
				switch (this.Model.InitAction) {
					case AlraBex.Mvc.Test.Models.IncludedMvc2InitActionEnum.Index:
						result = GetIndexHyperLink();
						break;


				}
			}

			return result;
		}

		protected override string GetPageId() {
			String result = null;
			if (this.Model != null) {
				// The page id is given for NotSpecified or when there is no model; any other
				// perspective gives null.
				if (this.Model.CurrentPerspective == AlraBex.Mvc.Test.Models.IncludedMvc2PerspectiveEnum.NotSpecified) { result = "20000178";
					
				}
			} else { result = "20000178";
				
			}
			// Values starting with "#" are treated as absent and return null.
			if (result != null && !result.StartsWith("#")) {
				return result;
			}

			return null;
		}

		protected override string GetPackageId() {
			String result = null;

			if (this.Model != null) {
				// The package id exists only for the NotSpecified perspective; with no model the
				// result is null, unlike GetPageId.
				switch (this.Model.CurrentPerspective) {
					case AlraBex.Mvc.Test.Models.IncludedMvc2PerspectiveEnum.NotSpecified:
						result = "test.20000178";
						break;
				}
			}

			if (result != null && !result.StartsWith("#")) {
				return result;
			}

			return null;
		}

		protected override void InitModelInternal() {
			if (!AvoidCallingInitTransaction) {
				InitIncludedMvc2ModelResponseMessage revInitIncludedMvc2ModelResp = null;
				// The service client is disposed before FillModel, so the response must hold all
				// the needed data.
				using (TestServiceClient svc = new TestServiceClient()) {
					InitIncludedMvc2ModelRequestMessage initIncludedMvc2ModelReq = new InitIncludedMvc2ModelRequestMessage(CurrentUserContext);
					// Hook for derived controllers to add fields to the request before it is sent.
					FillInitModelRequestMessage(initIncludedMvc2ModelReq);
					revInitIncludedMvc2ModelResp = svc.InitIncludedMvc2Model(initIncludedMvc2ModelReq);
				}
				FillModel(revInitIncludedMvc2ModelResp);
				// The page name is taken from the screen label for this screen code, and is set
				// only when the init transaction runs.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "IncludedMvc2"));
			}
		}

		protected virtual void FillModel(InitIncludedMvc2ModelResponseMessage resp) {
			// A null SampleAttribute in the response leaves the model's current value unchanged.
			if (resp.SampleAttribute != null) {
				Model.SampleAttribute.Value = AlraBex.Mvc.Test.Models.TestModelsAdapter.Transform(Model.SampleAttribute.Value, resp.SampleAttribute);
				// OriginalValue is set to the same loaded value, so the freshly loaded attribute
				// matches its original.
				Model.SampleAttribute.OriginalValue = Model.SampleAttribute.Value;
			}
			OnAfterFillModel();
		}

		protected virtual void FillInitModelRequestMessage(InitIncludedMvc2ModelRequestMessage req) {
		}

		protected IncludedMvc2ControllerGenerated() {
		}
	}
}
