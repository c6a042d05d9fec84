/*
 * Defines the abstract base controller for an employee search screen: fixed identity strings,
 * fields for the screen's view-element tree, and per-action routing parameters. Before its
 * elements are built, the controller registers the bulk-action screen code on its parent
 * controller if it has one, or on itself otherwise. The breadcrumb and its list of screen codes
 * are each built on first use and then reused, with the breadcrumb also placed in ViewData for the
 * view. GetAllMvcViewArguments reads Model, including Model.SearchCriteria.Value.OrderParam, so
 * the model and its search criteria must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services;
using Fenlalio.Translator.Services.Contracts;
using AlraBex.Services;
using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.Vortaltests;

using AlraBex.Mvc.Vortaltests.Models;
using NextWay.Services.Community.Contracts;


namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	/// <summary>
	/// Class that represents the MVC Component for the screen based on view:
	///      <strong>EmployeeManagement</strong>
	/// </summary>	
	
	
	[MVCControllerPath("AlraBex", "Vortaltests", "EmployeeManagement")]
	public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
	{
		#region Constants
		
		/// <summary>
		/// These name strings match the literals returned by the AreaName, ControllerName and
		/// ViewName properties below, but those properties return their own literals rather than
		/// these constants, so renaming the screen means changing both places.
		/// </summary>
		private const string AREA_NAME        = "Vortaltests";
		private const string CONTROLLER_NAME  = "EmployeeManagement";
		private const string VIEW_NAME        = "EmployeeManagement";
		
		#endregion
		
		#region Fields

		/// <summary>
		/// Nullable, so "no perspective" can be told apart from every member of the enum.
		/// </summary>
		private EmployeeManagementPerspectiveEnum? _currentPerspective = null;

		/// <summary>
		/// Field names trace each element's position in the layout: main table, then a top, middle
		/// or bottom row, then a cell, then nested tables, rows and cells. Every field starts null,
		/// so any code that reads one must run after it has been assigned.
		/// </summary>
		protected MVCViewForm _frmMainForm = null;
		protected MVCViewTable _tblMainTable = null;
		protected MVCViewTableRow _tblMainTableTrRowTop = null;
		protected MVCViewTableCell _tblMainTableTrRowTopTdCell1 = null;
		/// <summary>
		/// The toolbar widget is typed by PerpectiveFoldersEnum, the same enum that
		/// GetPerpectiveFoldersSelectedItem returns.
		/// </summary>
		protected MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
		protected MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
		protected MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
		protected MVCViewTableRow _tblMainTableTrRowMiddle = null;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1 = null;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm = null;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
		/// <summary>
		/// The search widget sits in the middle row's form table. The text boxes, buttons and links
		/// that follow use short names rather than the full layout path.
		/// </summary>
		protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
		protected MVCViewTextBox _txtAllWords2Search = null;
		protected MVCViewTextBox _txtAllWords2SearchAdvanced = null;
		protected MVCViewTextBox _txtName = null;
		protected MVCViewButton _btnGoButton = null;
		protected MVCViewButton _btnSearchButton = null;
		protected MVCViewLink _lnkCollapseFields = null;
		protected MVCViewLink _lnkAdvancedSearch = null;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
		protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
		protected MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
		protected MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
		/// <summary>
		/// Two result grids share this cell: a fixed MVCViewGrid and an MVCViewDynamicGrid. Each
		/// has its own link for changing the paging style.
		/// </summary>
		protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = null;
		protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = null;
		protected MVCViewDynamicGrid _grdCustomQueryResultGrid = null;
		protected MVCViewLink _grdCustomQueryResultGridLnkLinkChangePagingStyle = null;
		protected MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
		protected MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
		protected MVCViewTableRow _tblMainTableTrRowBottom = null;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1 = null;
		protected MVCViewTable _tblMainTableTrRowBottomTdCell1TblForm = null;
		protected MVCViewTableRow _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
		/// <summary>
		/// The bottom row holds three link-box widgets (options, folders, tools) with a separator
		/// cell between each pair.
		/// </summary>
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
		protected MVCViewLink _lnkLastModifiedPerspectiveBoxLink = null;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
		protected MVCViewTableCell _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
		protected MVCViewLinkBoxWidget _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;

		#endregion
		
		
		#region class Routing Methods Definitions
		
		/// <summary>
		/// Routing parameters are stored per action, one field per query parameter, and each field
		/// name is prefixed with its action's name. The nullable types let an omitted parameter be
		/// told apart from a supplied default, for example a missing page number versus page 0.
		/// </summary>
		private EmployeeManagementPerspectiveEnum? _givenPerspective;
		private string _indexAllWords2Search;
		private int? _indexPageNumber;
		private long? _indexStartIdx;
		private long? _indexEndIdx;
		private int? _indexCurrentPagingStyle;
		private bool? _indexDisplayAdvancedParams;
		private EmployeeSearchOrderParamDataContract? _indexOrderParam;
		private bool? _indexSearchExecuted;
		private string _indexName;
		
		
		/// <summary>
		/// The paging-style change, go-to-page and save-search actions carry the same parameter set
		/// as Index. The save-search action also takes a popup model key.
		/// </summary>
		private string _changePagingStyleAllWords2Search;
		private int? _changePagingStylePageNumber;
		private long? _changePagingStyleStartIdx;
		private long? _changePagingStyleEndIdx;
		private int? _changePagingStyleCurrentPagingStyle;
		private bool? _changePagingStyleDisplayAdvancedParams;
		private EmployeeSearchOrderParamDataContract? _changePagingStyleOrderParam;
		private bool? _changePagingStyleSearchExecuted;
		private string _changePagingStyleName;
		private string _resultListGoToPageAllWords2Search;
		private int? _resultListGoToPagePageNumber;
		private long? _resultListGoToPageStartIdx;
		private long? _resultListGoToPageEndIdx;
		private int? _resultListGoToPageCurrentPagingStyle;
		private bool? _resultListGoToPageDisplayAdvancedParams;
		private EmployeeSearchOrderParamDataContract? _resultListGoToPageOrderParam;
		private bool? _resultListGoToPageSearchExecuted;
		private string _resultListGoToPageName;
		private string _saveSearchAjaxPopupModelKey;
		private string _saveSearchAjaxAllWords2Search;
		private int? _saveSearchAjaxPageNumber;
		private long? _saveSearchAjaxStartIdx;
		private long? _saveSearchAjaxEndIdx;
		private int? _saveSearchAjaxCurrentPagingStyle;
		private bool? _saveSearchAjaxDisplayAdvancedParams;
		private EmployeeSearchOrderParamDataContract? _saveSearchAjaxOrderParam;
		private bool? _saveSearchAjaxSearchExecuted;
		private string _saveSearchAjaxName;
		
		
		/// <summary>
		/// Quick search carries only the search words and the advanced-parameters flag. Advanced
		/// search, below, takes the full set.
		/// </summary>
		private string _quickSearchAjaxAllWords2Search;
		private bool? _quickSearchAjaxDisplayAdvancedParams;
		
		
		private string _advancedSearchAjaxAllWords2Search;
		private int? _advancedSearchAjaxPageNumber;
		private long? _advancedSearchAjaxStartIdx;
		private long? _advancedSearchAjaxEndIdx;
		private int? _advancedSearchAjaxCurrentPagingStyle;
		private bool? _advancedSearchAjaxDisplayAdvancedParams;
		private EmployeeSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;
		private bool? _advancedSearchAjaxSearchExecuted;
		private string _advancedSearchAjaxName;
		/// <summary>
		/// The folder open and delete actions each take a name and a code, which are exposed
		/// through the public properties further down.
		/// </summary>
		private string _folderFolderName;
		private string _folderFolderCode;
		private string _deleteFolderFolderName;
		private string _deleteFolderFolderCode;
		#endregion
				
		
		#region shared methods
		/// <summary>
		/// The base version reports that no toolbar item is selected by returning null. Subclasses
		/// can override it to pick one.
		/// </summary>
		protected virtual PerpectiveFoldersEnum? GetPerpectiveFoldersSelectedItem()
		{
			return (PerpectiveFoldersEnum?)null;
		}
		#endregion

		/// <summary>
		/// Returns the Release where the View is included, "NextWay" if is from kernel.
		/// </summary>
		public override string ReleaseName
		{
			get 
			{
				// This release name is the first segment of ScreenCode.
				return "AlraBex";
			}
		}

		/// <summary>
		/// Returns the name of the Area where the Controller exists.
		/// </summary>
		public override string AreaName
		{
			get 
			{
				return "Vortaltests";
			}
		}
		
		/// <summary>
		/// Returns the name of the Controller.
		/// </summary>
		public override string ControllerName
		{
			get 
			{
				return "EmployeeManagement";
			}
		}
		
		/// <summary>
		/// Returns the name of the View.
		/// </summary>
		public override string ViewName
		{
			get 
			{
				return "EmployeeManagement";
			}
		}
		
		/// <summary>
		/// Returns the Screen Code of the View.
		/// </summary>
		public override string ScreenCode
		{
			get 
			{
				// The screen code joins release, area and view with dots: "AlraBex" +
				// "Vortaltests" + "EmployeeManagement" gives the value returned here.
				return "AlraBex.Vortaltests.EmployeeManagement";
			}
		}
		
		
		
		
		/// <summary>
		/// Returns a boolean indicating whether storing of the model (within the controller execution)
		/// is enabled (NOT BY DEFAULT).
		/// </summary>    
		
		public override bool ModelStorageEnabled
		{
			get
			{
				// Returning false turns off model storage during controller execution for this
				// screen.
				return false;
			}
		}
		
		/// <summary>
		/// Returns the collection of all view arguments. Useful whenever you have to include the information in a Dynamic Grid or Fenlalio.CommonLibrary.MvcLib.AutoComplete.
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// Three kinds of value are mixed here. StringValueWrapper entries take a snapshot of
			// Model values as strings when this method runs. MVCViewFormElementArgumentValue
			// entries hold a lambda over a form-element field, so the element is looked up when
			// the lambda is invoked, not now. The literal entry holds a client-side jQuery
			// expression, emitted without comma handling or encoding so the browser evaluates it.
			// startIndex/startIdx and endIndex/endIdx carry identical values, so a consumer
			// reading either spelling gets the same number. allWords2Search is read from the
			// advanced-search text box, not the quick-search one.
			return new MVCViewArgumentCollection(new [] {
				new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
				new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
				new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced}},
				new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
				new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
				new MVCViewArgument() { Name = "startIdx", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
				new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
				new MVCViewArgument() { Name = "endIdx", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
				new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
				new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true }, AvoidEncode = true},
				new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())},
				new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
				new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName}}
	
			});
		}

		/// <summary>
		/// Returns the Master Page name.
		/// </summary>		
		protected override string MasterPageName
		{
			get
			{
				// The view renders inside the master page named here.
				return "Dashboard";
			}
		}
		
		/// <summary>
		/// Parameter used to managament Popup.
		/// </summary>		
		public string SaveSearchAjaxPopupModelKey
		{
			get
			{
				// SaveSearchAjaxPopupModelKey and the folder properties below only read and write
				// their backing fields, with no validation.
				return this._saveSearchAjaxPopupModelKey;
			} 
			set
			{
				this._saveSearchAjaxPopupModelKey = value;
			}
		}
		

		/// <summary>
		/// Parameter used to set the name of the folder being opened.
		/// </summary>		
		public string FolderFolderName
		{
			get
			{
				return this._folderFolderName;
			} 
			set
			{
				this._folderFolderName = value;
			}
		}
		

		/// <summary>
		/// Parameter used to set the code of the folder being opened.
		/// </summary>		
		public string FolderFolderCode
		{
			get
			{
				return this._folderFolderCode;
			} 
			set
			{
				this._folderFolderCode = value;
			}
		}
		

		/// <summary>
		/// Parameter used to delete existing folder used to managament Popup.
		/// </summary>		
		public string DeleteFolderFolderName
		{
			get
			{
				return this._deleteFolderFolderName;
			} 
			set
			{
				this._deleteFolderFolderName = value;
			}
		}
		

		/// <summary>
		/// Parameter used to delete existing folder used to managament Popup.
		/// </summary>		
		public string DeleteFolderFolderCode
		{
			get
			{
				return this._deleteFolderFolderCode;
			} 
			set
			{
				this._deleteFolderFolderCode = value;
			}
		}
		

		/// <summary>
		/// Method that initialize Screen code needed to include other views in the View 
		/// </summary>
		public override void OnBeforeInitializeElements()
		{
			// The base initialization runs first. AddIfNew keeps the screen code from being listed
			// twice if this method runs more than once.
			base.OnBeforeInitializeElements();
			// When this controller is embedded in another, the bulk-action screen code is recorded
			// on the parent's IncludedScreenCodes instead of its own.
			if (this.ParentController != null)
			{
				this.ParentController.IncludedScreenCodes.AddIfNew("AlraBex.Vortaltests.EmployeeManagementBulkAction");
			}
			else
			{
				this.IncludedScreenCodes.AddIfNew("AlraBex.Vortaltests.EmployeeManagementBulkAction");
			}
		}
		
		
		/// <summary>
		///  Method that initialize BreadCrumb element
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// The null check means the breadcrumb is built once per controller instance, and later
			// calls change nothing.
			if (this._breadcrumb == null)
			{
					// The breadcrumb is created with no text of its own and an empty item list.
					// Items are appended in order: first a label for the current screen, then a
					// link back to the work area.
					this._breadcrumb = new MVCViewBreadCrumb((string)null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
					var _lblCurrentScreenLabel = new MVCViewLabel("AlraBex.Vortaltests.EmployeeManagement.BreadCrumb"){ Controller = this, CssClass = "BreadCrumbLabel" };
	// The label's displayed text is a fixed literal and does not come from ViewName.
	_lblCurrentScreenLabel.Text = new StringValueWrapper("Credits Management");
	this._breadcrumb._list.Add(_lblCurrentScreenLabel);
	var _lnkbreadCrumbBackLink = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb"){ Controller = this, Text = new StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink"};
// Clicking the link redirects to the Index action of the WorkArea controller in the Common area of
// a different release, which is given explicitly in ReleaseName.
_lnkbreadCrumbBackLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName="Marketplace" });
	this._breadcrumb._list.Add(_lnkbreadCrumbBackLink);
	// The link target's screen code is recorded on the breadcrumb. It is the same code that
	// BreadCrumbAvailabledScreenCodes returns.
	this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
	// The view reads the breadcrumb from ViewData under "breadcrumbKey". The assignment sits
	// inside the null check, so it happens only when the breadcrumb is first built.
	this.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}

		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes. It stays null until the first call.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Returns the screen codes available in the BreadCrumb.
		/// </summary>		
		
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The first call creates and fills the list, and later calls return that same
			// instance. A caller that modifies the returned list therefore changes what every
			// later caller sees.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}
	}
}
