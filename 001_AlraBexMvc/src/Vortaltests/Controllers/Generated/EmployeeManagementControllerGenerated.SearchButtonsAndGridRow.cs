/*
 * Builds the search-area buttons and the result-grid row of the employee management page as view
 * elements, each created only on first call. Every Initialize method checks its backing field for
 * null, builds the element with this controller as owner and an already held field as parent, and
 * container methods then call their child initializers before adding the children. The reset link
 * sends an ajax GET to ResetSearchAjax, while the save link opens a modal create dialog whose
 * callback targets SaveSearchAjax with the current search state. Parent fields such as the buttons
 * cell and the form table are only read here, so whatever they hold at call time becomes the
 * parent.
 */
#pragma warning disable 108 // Hide, that new on field hides inherited element because it has same name


namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Helpers;
	
	using AlraBex.Mvc.Vortaltests.Models;
	


    
	public abstract partial class EmployeeManagementControllerGenerated : AlraBex.Mvc.AlraBexManagementControllerBase<AlraBex.Mvc.Vortaltests.Models.EmployeeManagementModel>
    {
		#region MethodsWithoutReturn

		
		/// <summary>
		/// Builds the reset-search link only while its field is null; a second call leaves the
		/// existing link, its text and its triggers unchanged.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				StringValueWrapper linkText = new StringValueWrapper("Reset search");
				EmployeeManagementControllerGenerated controller = this;
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{
					Controller = this, //NOXLATE
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = linkText,
					Title = linkText,
					Text = linkText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};

                // Text holds the wrapper created above, so this branch is taken only if that
                // object's runtime type is a StringFormatValueWrapper.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    var sentencePatterns = new List<dynamic>();
                    var sentenceValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    // Each format value becomes a pair with an empty p1 and the value, or an empty
                    // string when unset, as p2; values "a" and an unset one give
                    // [{p1:"",p2:"a"},{p1:"",p2:""}], which is serialized into the
                    // data-sentencevalues attribute.
                    foreach(var sentenceValue in sentenceValues.Values)
                    {
                        sentencePatterns.Add(new {
                            p1 = string.Empty,
                            p2 = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(sentencePatterns));
                }
				// Clicking sends an ajax GET to ResetSearchAjax in this area and blocks the form
				// meanwhile; perspective and initAction are turned into strings when the link is
				// built, not when it is clicked.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(
new MVCViewElementCallActionTrigger
{
    AreaName = AREA_NAME,
    ControllerName = "EmployeeManagement",
    ActionName = "ResetSearchAjax",
    UseAjax = true,
    BlockForm = true,
    Method = HttpVerbs.Get,
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}})
}
);
				// Hands the action key the link calls, together with the link itself, to
				// GetServiceActionConfiguration.
				GetServiceActionConfiguration(new List<string>() { "EmployeeManagement.ResetSearchAjax", }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);


			}
		}
		
		
		/// <summary>
		/// Follows the reset link's pattern with different text and a modal-dialog trigger instead
		/// of an ajax call.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				StringValueWrapper linkText = new StringValueWrapper("Save your search");
				EmployeeManagementControllerGenerated controller = this;
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
				{
					Controller = this, //NOXLATE
					Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = linkText,
					Title = linkText,
					Text = linkText,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var sentencePatterns = new List<dynamic>();
                    var sentenceValues = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach(var sentenceValue in sentenceValues.Values)
                    {
                        sentencePatterns.Add(new {
                            p1 = string.Empty,
                            p2 = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes.Add("data-sentencevalues", JsonHelper.SerializeToHtmlAttribute(sentencePatterns));
                }
				// Opens the Common area's FolderEdit Create page in a 500 by 175 modal. Callback
				// arguments mix strings fixed at build time (perspective, page number, indexes,
				// paging style, order, searchExecuted) with values read from
				// _txtAllWords2SearchAdvanced and _txtName through delegates, plus a jQuery
				// literal testing whether trAdvancedSearchParams is visible, sent unencoded and
				// with AvoidCommas set.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(
new MVCViewElementOpenPageInModalDialogBoxTrigger
{
    ModalDialogId = "CreateModal",
    DialogHeight = 175,
    DialogWidth = 500,
    ScrollBar = true,
    EscClose = true,
    ModalClose = true,
    ShowTitle = false,
    IframeScrollBar = true,
    AreaName = "Common",
    ControllerName = "FolderEdit",
    ActionName = "Create",
    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "EmployeeManagement", "SaveSearchAjax", false),
    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, new MVCViewArgument() {Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, new MVCViewArgument() {Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() {Element = () => this._txtAllWords2SearchAdvanced}}, new MVCViewArgument() {Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, new MVCViewArgument() {Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, new MVCViewArgument() {Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, new MVCViewArgument() {Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, new MVCViewArgument() {Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument() {Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument() {Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, new MVCViewArgument() {Name = "name", Value = new MVCViewFormElementArgumentValue() {Element = () => this._txtName}}})
}
);
				// The key given here is FolderEdit.Create, the page the dialog opens, not the
				// SaveSearchAjax callback.
				GetServiceActionConfiguration(new List<string>() { "FolderEdit.Create", }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
				

			}
		}

/// <summary>
/// Creates the grid row under the form table, then builds its one cell and adds it.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{

				EmployeeManagementControllerGenerated controller = this;
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
				{
					Controller = this, //NOXLATE
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				
					// The row is assigned to its field before the cell initializer runs, because
					// that initializer uses this field as the cell's parent; swapping the order
					// would leave the cell's parent null.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
					// If the cell field is already set, this call returns without change and the
					// existing cell is added.
					InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
				
			}
		}
		
		/// <summary>
		/// Creates a cell with the SingleTD class whose children are the result list grid followed
		/// by the custom query result grid.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{

				EmployeeManagementControllerGenerated controller = this;
				
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this, //NOXLATE
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
					CssClass = "SingleTD",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};
				
					// The child collection is created before either initializer runs, so both
					// grids go into a fresh collection in a fixed order.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				
					// The custom query grid is added after the result list, so it comes second
					// among the cell's children.
					InitializeCustomQueryResultGridElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
				
			}
		}

		
		#endregion
		
		
    }
}
