namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<AlraBex.Mvc.Vortaltests.Models.EmployeeManagementModel>
	{
		#region Variables

		#endregion

		#region Initialization
		public virtual void InitializeMainTableRowMiddleCell1FormElement()
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
			this._tblMainTableTrRowMiddleTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
			this._tblMainTableTrRowMiddleTdCell1TblForm.Controller = this;
			this._tblMainTableTrRowMiddleTdCell1TblForm.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm";
			this._tblMainTableTrRowMiddleTdCell1TblForm.CssClass = "Form";
			this._tblMainTableTrRowMiddleTdCell1TblForm.ParentElement = this._tblMainTableTrRowMiddleTdCell1;
			this._tblMainTableTrRowMiddleTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		InitializeMainTableRowMiddleCell1FormWidgetRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow);
        InitializeMainTableRowMiddleCell1FormFormSeparator1Element();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1);
        InitializeMainTableRowMiddleCell1FormTitleRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow);
        InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText);
        InitializeMainTableRowMiddleCell1FormGridRowElement();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow);
        InitializeMainTableRowMiddleCell1FormFormSeparator2Element();
			_tblMainTableTrRowMiddleTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2);
        }
		}
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowElement()
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow == null)
			{
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Controller = this;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow";
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
		InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1);
        }
		}
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1Element()
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 == null)
			{
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Controller = this;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1";
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.CssClass = "SingleTD";
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
		InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
        }
		}
		public virtual void InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement()
		{
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection");
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Controller = this;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(()=>true);
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.HelpText = emptyStringValue;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = emptyStringValue;
        InitializeAllWords2SearchElement();
        InitializeAllWords2SearchAdvancedElement();
        InitializeNameElement();
        InitializeGoButtonElement();
        InitializeSearchButtonElement();
        InitializeCollapseFieldsElement();
        InitializeAdvancedSearchElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TitleSentenceCode = "AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidget";
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitleSentenceCode = "AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetBottomSection";
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionSentenceCode = "AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trWidgetRow_tdCell1_srchSearchWidgetTopSection";
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchField = _txtAllWords2Search;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.SimpleSearchButton = _btnGoButton;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchToggleLink = _lnkAdvancedSearch;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.CollapseFieldsLink = _lnkCollapseFields;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.AdvancedSearchButton = _btnSearchButton;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("And also have these fields:");
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.BottomSectionFields.Add(_txtName);
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Find items that have...");
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.TopSectionFields.Add(_txtAllWords2SearchAdvanced);
        }
		}
		public virtual void InitializeAllWords2SearchElement()
		{
			if(this._txtAllWords2Search == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			this._txtAllWords2Search = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("AlraBex.Vortaltests.EmployeeManagement.txtAllWords2Search");
			this._txtAllWords2Search.Controller = this;
			this._txtAllWords2Search.Id = "txtAllWords2Search";
			this._txtAllWords2Search.Name = "txtAllWords2Search";
			this._txtAllWords2Search.ValueNode =()=> this.Model.SearchCriteria.Value.AllWords2Search;
			this._txtAllWords2Search.HelpText = emptyStringValue;
			this._txtAllWords2Search.Title = emptyStringValue;
			this._txtAllWords2Search.Value = this.Model.SearchCriteria.Value.AllWords2Search;
			this._txtAllWords2Search.MaxLength = 80;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtAllWords2SearchNodeIdentifier = null;
			txtAllWords2SearchNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
			txtAllWords2SearchNodeIdentifier.Name = "txtAllWords2Search";
			this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchNodeIdentifier;
			txtAllWords2SearchNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtAllWords2SearchLabel =new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.Vortaltests.EmployeeManagement.txtAllWords2Search");
			txtAllWords2SearchLabel.Id = "AllWords2SearchLabel";
			txtAllWords2SearchLabel.Controller = this;
			txtAllWords2SearchLabel.Text = txtAllWords2SearchNodeIdentifier.Label;
			this._txtAllWords2Search.AssociatedLabel = txtAllWords2SearchLabel;
			this.ViewData["txtAllWords2Search"] = this._txtAllWords2Search;
			this._txtAllWords2Search.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnGoButton")));
        }
		}
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if(this._txtAllWords2SearchAdvanced == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			this._txtAllWords2SearchAdvanced = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("AlraBex.Vortaltests.EmployeeManagement.txtAllWords2SearchAdvanced");
			this._txtAllWords2SearchAdvanced.Controller = this;
			this._txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
			this._txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
			this._txtAllWords2SearchAdvanced.ValueNode =()=> this.Model.SearchCriteria.Value.AllWords2Search;
			this._txtAllWords2SearchAdvanced.HelpText = emptyStringValue;
			this._txtAllWords2SearchAdvanced.Title = emptyStringValue;
			this._txtAllWords2SearchAdvanced.Value = this.Model.SearchCriteria.Value.AllWords2Search;
			this._txtAllWords2SearchAdvanced.MaxLength = 80;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier txtAllWords2SearchAdvancedNodeIdentifier = null;
			txtAllWords2SearchAdvancedNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
			txtAllWords2SearchAdvancedNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
			this.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedNodeIdentifier;
			txtAllWords2SearchAdvancedNodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel txtAllWords2SearchAdvancedLabel =new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.Vortaltests.EmployeeManagement.txtAllWords2SearchAdvanced");
			txtAllWords2SearchAdvancedLabel.Id = "AllWords2SearchAdvancedLabel";
			txtAllWords2SearchAdvancedLabel.Controller = this;
			txtAllWords2SearchAdvancedLabel.Text = txtAllWords2SearchAdvancedNodeIdentifier.Label;
			this._txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedLabel;
			this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
        }
		}
		#endregion
	}
}
