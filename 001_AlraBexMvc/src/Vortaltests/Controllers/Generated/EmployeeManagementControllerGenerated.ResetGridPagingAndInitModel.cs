/*
 * Resets paging and re-runs searches for the employee management screen's two grids: the matching
 * results grid and the custom query result grid. Every method reads and writes the shared Model,
 * where StartIndex/EndIndex hold the requested row window and the "DefaultGridPageSize" app
 * setting supplies the page size when none is held. The ordering action copies its query-string
 * arguments into fields before ProcessAdvancedSearchAjaxBoundArguments runs, and builds a model
 * first when none exists. InitModelInternal fills Model from the Vortaltests service's init call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using AlraBex.Mvc.Vortaltests.Models;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;



using AlraBex.Services.Contracts.Vortaltests;
using Fenlalio.CommonLibrary.SOA;
using AlraBex.Mvc.Vortaltests;

using Fenlalio.CommonLibrary.Services.Contracts;


namespace AlraBex.Mvc.Vortaltests.Controllers.Generated {
	/// <summary>
	/// Employee Management 
	/// </summary>
	#region class EmployeeManagementControllerGenerated
	public abstract partial class EmployeeManagementControllerGenerated: AlraBexManagementControllerBase<EmployeeManagementModel>
		{
		
		#region Folders Selection Controls
		
		/// <summary>
		/// Returns null when ExtraFolders has no value, has no child nodes, or holds no folder
		/// matching both name and code; SingleOrDefault throws InvalidOperationException if two
		/// folders share that name and code.
		/// </summary>
		private FolderModel GetSelectedFolder(string folderName, string folderCode) {
			FolderModel selectedFolder = null;
			if(Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0) {
				var innerNodes = Model.ExtraFolders.Value;
				var folder = innerNodes.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode.Value == folderCode);
				if(folder != null) {
					selectedFolder = folder.Value;
				}
			}
			return selectedFolder;
		}
		
		#endregion Folders Selection Controls		
		#region Management Controls
		
		/// <summary>
		/// Rewinds the grid to page 0 with rows 1 to the page size (for example 1..20 for a page
		/// size of 20), re-runs the search and redraws the middle cell; updatePerspective also
		/// recomputes the perspective and refreshes the folder widget.
		/// </summary>
		private void ResetManagement(bool updatePerspective) {
			if(updatePerspective) {
				/* Reset DisplayAdvancedParams To False */
				if(ModelStorageEnabled) {
					Model.DisplayAdvancedParams.Value = false;
				}
				Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			}
			
			Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if the setting is missing (ArgumentNullException) or not a whole
			// number (FormatException).
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			PerformSearch(false);
			Model.SearchExecuted.Value = false;
			if(updatePerspective) {
				RefreshFolderWidget(FolderFolderName);
			}
			InitializeMainTableRowMiddleCell1Element();
			// The title is upper-cased from the folder label only when a folder with an owner is
			// selected and the title element exists after initialization.
			if(Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
			}
			// The writer is disposed as soon as the cell has been written.
			using(HtmlTextWriter _tblMainTableTrRowMiddleTdCell1Writer = CreateHtmlTextWriter()) {
				this.WriteCell(_tblMainTableTrRowMiddleTdCell1Writer, _tblMainTableTrRowMiddleTdCell1);
			}
		}
		
		/// <summary>
		/// Same paging reset as ResetManagement, but the old custom query rows are dropped and
		/// custom search mode is switched on before PerformCustomSearch runs, so the grid drawn at
		/// page 0 shows only the new rows.
		/// </summary>
		private void ResetCustomFolderManagement() {
			Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomSearchMode.Value = true;
			PerformCustomSearch();
			Model.SearchExecuted.Value = false;			
			InitializeFieldsPartial();
			RefreshCustomSearchGrid(0);			
			RefreshFolderWidget(FolderFolderName);									
			CleanUpTitleFields();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
			WriteFieldsPartial();
		}
		#endregion Management Controls
		#region MatchingResultsGrid Grid
		#region Internal Grid Navigation Properties
		
		#region CurrentPerspective
		#endregion CurrentPerspective
		#region AllWords2Search
		#endregion AllWords2Search
		#region PageNumber
		#endregion PageNumber
		#region StartIdx
		#endregion StartIdx
		#region EndIdx
		#endregion EndIdx
		#region CurrentPagingStyle
		#endregion CurrentPagingStyle
		#region DisplayAdvancedParams
		#endregion DisplayAdvancedParams
		#region OrderParam
		#endregion OrderParam
		#region SearchExecuted
		#endregion SearchExecuted
		#region Name
		#endregion Name
		#endregion Internal Grid Navigation Properties
		/// <summary>
		/// Performs Go To page
		/// </summary>
		protected virtual ActionResult ResultListGoToPageInternal() {		  
			// Searches again only when no results are loaded, or when the requested end index
			// passes both the loaded row count and the page size. Example: 20 rows loaded, page
			// size 20, StartIdx 20, EndIdx 40 gives StartIndex 21 and EndIndex 41 and a new
			// search; EndIdx 20 just redraws.
			var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// A page size already held in Model.EndIndex wins over the app setting.
			var defaultPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if(Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > defaultPageSize)) {
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIdx + 1;
				PerformSearch(ModelStorageEnabled);
			}
			// PageNumber must hold a value here, whereas ResultListOrderByInternal falls back to
			// page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		
		/// <summary>
		/// Performs Advanced search order by
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(
			string columnId,
			string sort,
			EmployeeManagementPerspectiveEnum? perspective,			
			string allWords2Search,
			
			int? pageNumber,
			
			long? startIdx,
			
			long? endIdx,int? currentPagingStyle,
			bool? displayAdvancedParams,
			EmployeeSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			
			string name					
			) {
			// The public GET action only forwards, so subclasses change behaviour by overriding
			// the virtual internal method.
			return ResultListOrderByInternal(columnId, sort, perspective,allWords2Search,pageNumber,startIdx,endIdx,currentPagingStyle,displayAdvancedParams,orderParam,searchExecuted,name);
		}
		
		protected virtual ActionResult ResultListOrderByInternal(
			string columnId,
			string sort,
			EmployeeManagementPerspectiveEnum? perspective,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			EmployeeSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			
			string name					
			) {
			// These fields are set before ProcessAdvancedSearchAjaxBoundArguments is called below,
			// so that call sees this request's values.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			
			_advancedSearchAjaxName = name;
			_currentPerspective = perspective;
			// With model storage off, a request can arrive with no model; one is built and titled
			// before the bound arguments are processed, since everything below writes to Model.
			if(!ModelStorageEnabled && Model == null) {
				if(!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				InitializeModel(false, null, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Employee Management"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			
			// A blank or whitespace sort keeps the current order and row window; any other sort
			// clears StartIndex/EndIndex and replaces the order parameter with the parsed sort.
			if(!String.IsNullOrWhiteSpace(sort)) {
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<EmployeeSearchOrderParamDataContract>(sort);
			}
			
			PerformSearch(false);
			InitializeFieldsPartial();
			// A missing page number is treated as page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}
		#endregion MatchingResultsGrid Grid
		#region CustomQueryResultGrid Grid
		#region Internal Grid Navigation Properties
		#endregion Internal Grid Navigation Properties
		/// <summary>
		/// Performs Go To page
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal() {		  
			// Runs the folder's query again for the requested rows (a new model holds none) and
			// redraws the custom query result grid.
			var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// Unlike the matching results grid, an empty result set also forces a new query.
			var defaultPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if(Model.CustomQueryResult.Value == null || Model.CustomQueryResult.Value.ChildNodesCount == 0 || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > defaultPageSize)) {
				Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (int)endIdx + 1;
				// The selected folder is resolved again from the current folder name and code, and
				// is null if none matches.
				Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
				Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
				Model.CustomSearchMode.Value = true;
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		
		/// <summary>
		/// Performs Custom Query search order by
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(
			string columnId,
			string sort) {
			// The public GET action only forwards; the internal method supplies the work.
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}
		#endregion CustomQueryResultGrid Grid
		#region Model Init
		/// <summary>
		/// Does nothing when AvoidCallingInitTransaction is set; otherwise the service proxy is
		/// disposed before FillModel runs, so filling and titling work only on the returned
		/// response.
		/// </summary>
		protected override void InitModelInternal() {
			if(!AvoidCallingInitTransaction) {
				InitEmployeeManagementModelResponseMessage response = null;
				using(var proxy = new VortaltestsServiceClient()) {
					var msg = new InitEmployeeManagementModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(msg);
					response = proxy.InitEmployeeManagementModel(msg);
				}
				
				FillModel(response);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Employee Management"));
			}
		}
		#endregion Model Init
	}
	#endregion class EmployeeManagementControllerGenerated
}
