/*
 * Moves data between the employee management screen and its service, and keeps two result grids in
 * line with the model. FillInitModelRequestMessage builds the init request from the model, the
 * user context and the query parameters. FillModel copies the service's init response back into
 * the model. SetGridState and SetCustomSearchGridState read CurrentPagingStyle and PageNumber,
 * which FillModel writes, so those grids reflect the response only if FillModel has run first.
 * CleanUpTitleFields and RenderTitleFields reset the title spans or write them straight to the
 * HTTP response.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using AlraBex.Mvc.Vortaltests.Controllers;
using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Services.Contracts.Vortaltests;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;
using System.Linq;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated {
	// This is a generated class (EmployeeManagementControllerGenerated)!
	// Please do not modify it. All modifications will be gone after successive code
	// generations triggering.
	// If you really need to extend functionality, please push any modifications you
	// made into subclass of EmployeeManagementController.
	
	public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel> {
		
		/// <summary>
		/// Each model field changes only when the response carries it, and its Value and
		/// OriginalValue are set to the same result, so a freshly filled field starts with matching
		/// current and original values.
		/// </summary>
		protected virtual void FillModel(InitEmployeeManagementModelResponseMessage resp) {
			// Lists must be non-null and non-empty, so an empty list in the response keeps the
			// model's previous list instead of clearing it.
			if(((resp.MatchingResult != null) 
						&& (resp.MatchingResult.Count > 0))) {
				// The adapter gets the model's current value together with the response data and
				// returns the value to store.
				base.Model.MatchingResult.Value = Vortaltests.Models.VortaltestsModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
				base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
			}
			// Single objects and scalars are copied whenever they are non-null, with no emptiness
			// check.
			if((resp.SearchCriteria != null)) {
				base.Model.SearchCriteria.Value = Vortaltests.Models.VortaltestsModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
				base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
			}
			if((resp.DisplayAdvancedParams != null)) {
				base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
				base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
			}
			if((resp.SearchExecuted != null)) {
				base.Model.SearchExecuted.Value = resp.SearchExecuted;
				base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
			}
			if((resp.PageNumber != null)) {
				base.Model.PageNumber.Value = resp.PageNumber;
				base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
			}
			if((resp.StartIndex != null)) {
				base.Model.StartIndex.Value = resp.StartIndex;
				base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
			}
			if((resp.EndIndex != null)) {
				base.Model.EndIndex.Value = resp.EndIndex;
				base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
			}
			if((resp.CurrentPagingStyle != null)) {
				base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
				base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
			}
			if((resp.CustomSearchMode != null)) {
				base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
				base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
			}
			if((resp.SelectedFolder != null)) {
				// SelectedFolder and ExtraFolders go through the common adapter rather than the
				// screen's own adapter.
				base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
				base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
			}
			if(((resp.ExtraFolders != null) 
						&& (resp.ExtraFolders.Count > 0))) {
				base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
				base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
			}
			if(((resp.CustomQueryResult != null) 
						&& (resp.CustomQueryResult.Count > 0))) {
				// Custom query results and columns use the query builder adapter.
				base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
				base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
			}
			if(((resp.CustomQueryColumns != null) 
						&& (resp.CustomQueryColumns.Count > 0))) {
				base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
				base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
			}
			// Runs only after every field above has been written, so an override sees the complete
			// model.
			this.OnAfterFillModel();
		}
		
		/// <summary>
		/// Fills the request the service uses to build the model, including the user code, screen
		/// code and perspective.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitEmployeeManagementModelRequestMessage req) {
			// A new parameters object is created on each call and must exist before
			// FillQueryParameters below fills it.
			req.InitialSearchParameters = new EmployeeSearchQueryParametersDataContract();
			req.PerpectiveName = base.Model.CurrentPerspective.ToString();
			req.LoggedUserCode = this.CurrentUserContext.UserCode;
			req.ControllerScreenCode = this.ScreenCode;
			this.FillQueryParameters(req.InitialSearchParameters);
			// The init action name is sent only for Index, and any other init action leaves
			// ControllerInitActionName unset.
			if((base.Model.InitAction == EmployeeManagementInitActionEnum.Index)) {
				req.ControllerInitActionName = EmployeeManagementInitActionEnum.Index.ToString();
			}
		}
		
		/// <summary>
		/// Applies the stored paging style and page to the main result grid.
		/// </summary>
		public virtual void SetGridState() {
            // The style is stored as an int and compared with the enum's int value; a value
            // matching neither style, or a null, leaves the grid's style unchanged.
            if(base.Model.CurrentPagingStyle.Value == ((int)(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.CurrentPageMove))) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.CurrentPageMove);
			}
			else if(base.Model.CurrentPagingStyle.Value == ((int)(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NavigationLinks))) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NavigationLinks);
			}
			// Page and size are set only when the model has a page and the grid has an active
			// paginator, checked after the style so the paginator matches the chosen style.
			if((base.Model.PageNumber.Value != null) 
						&& (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)) {
				// Unwraps the nullable page number: a stored 3 becomes CurrentPage 3.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				 // The page size is read from the DefaultGridPageSize app setting on every call,
				 // and int.Parse throws if that setting is missing or not a number.
				 _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Same steps as SetGridState, but for the custom query result grid, and it shares the same
		/// model paging fields.
		/// </summary>
		public virtual void SetCustomSearchGridState() {
            if(base.Model.CurrentPagingStyle.Value == ((int)(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.CurrentPageMove))) {
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.CurrentPageMove);
			}
			else if(base.Model.CurrentPagingStyle.Value == ((int)(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NavigationLinks))) {
				_grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NavigationLinks);
			}
			if((base.Model.PageNumber.Value != null) 
						&& (_grdCustomQueryResultGrid.ActivePaginator != null)) {
				_grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
				 _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		/// <summary>
		/// Gives each of the four title spans a new StringValueWrapper and drops whatever text they
		/// held.
		/// </summary>
		public virtual void CleanUpTitleFields() {
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		}
		
		/// <summary>
		/// Writes the title cell and then the search friendly text directly to the response output,
		/// in that order, inside a using block that disposes the writer afterwards.
		/// </summary>
		public virtual void RenderTitleFields() {
			using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(writer);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(writer);
			}
		}
	}
}
