/*
 * Runs employee searches through the Vortaltests service and saved folder queries through the
 * query builder service, storing their results in the model. It also writes parts of the form
 * straight to the HTTP response. PerformSearch fills the search parameters from the model's
 * criteria and paging indexes, checks them, calls the service and adapts the response into
 * MatchingResult. Each refresh method records the page number, makes sure the form element tree
 * exists, applies the grid state, and only then renders its controls into a writer over
 * Response.Output.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.Vortaltests;
using System.Configuration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlraBex.Mvc.Vortaltests.Models;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
	{
		public virtual void PerformSearch(bool mantainPreviousValues)
		{
			// This is set before validation, so the model counts as searched even when the
			// parameters are rejected and no service call is made.
			this.Model.SearchExecuted.Value = true;
			
			using(AlraBex.Services.Contracts.Vortaltests.VortaltestsServiceClient client = new AlraBex.Services.Contracts.Vortaltests.VortaltestsServiceClient())
			{
				CustomListDataContract<EmployeeSearchQueryResultSetDataContract> queryResult = default(CustomListDataContract<EmployeeSearchQueryResultSetDataContract>);

				EmployeeSearchRequestMessage request = new EmployeeSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
				request.QueryParameters = new EmployeeSearchQueryParametersDataContract();
				
				this.FillQueryParameters(request.QueryParameters);
			
				if (ValidateSearchParameters(request.QueryParameters))
				{
					EmployeeSearchResponseMessage response = client.EmployeeSearch(request);

queryResult = response.QueryResult;

// Passing null gives a result built only from this response; passing the current value lets the
// adapter work with the earlier matches as well.
if (!mantainPreviousValues)
{
	this.Model.MatchingResult.Value = AlraBex.Mvc.Vortaltests.Models.VortaltestsModelsAdapter.Transform(null, queryResult);
}
else
{
	this.Model.MatchingResult.Value = AlraBex.Mvc.Vortaltests.Models.VortaltestsModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
}

				}
			}
		}
				
		protected virtual void PerformCustomSearch()
		{
			// Both the columns and the SQL text come from the selected folder's saved query, so a
			// folder with a query must be selected first.
			this.Model.CustomQueryColumns.Value = this.Model.SelectedFolder.Value.Query.Value.ResultColumns.Value;
			
			using (QuerybuilderServiceClient qryClient = new QuerybuilderServiceClient())
			{
				ExecuteQueryRequestMessage requestQry = new ExecuteQueryRequestMessage(CurrentUserContext);
				requestQry.Columns = QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value);
				requestQry.QueryText = this.Model.SelectedFolder.Value.Query.Value.QuerySQL.Value;
				requestQry.HasPagingLogic = true;
				// The double Value unwraps a nullable, so StartIndex and EndIndex must hold values
				// or this throws InvalidOperationException.
				requestQry.StartIndex = this.Model.StartIndex.Value.Value;
				requestQry.EndIndex = this.Model.EndIndex.Value.Value;
				
				ExecuteQueryResponseMessage responseQry = qryClient.ExecuteQuery(requestQry);
				
				QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value, responseQry.QueryResult);
			}
		}		
		
		protected virtual bool ValidateSearchModel()
		{
			// A minimum of zero or less turns the check off, and any criteria pass.
			if(CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if (this.Model.DisplayAdvancedParams.Value == true)
				{
					// In advanced mode the free text is optional but must meet the minimum when
					// given. With a minimum of 3, "ab" fails and no text passes.
					if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)
					{
						return false;
					}
				}
				else
				{
					// In simple mode the free text is required, so a missing value fails as well
					// as a short one. Length is measured before the trimming done in
					// FillQueryParameters.
					if(this.Model.DisplayAdvancedParams.Value != true && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters))
					{
						return false;
					}
				}
			}
			
			return true;
		}
		
		protected virtual void FillQueryParameters(EmployeeSearchQueryParametersDataContract queryPrms)
		{			
			if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			
			// Name is sent only when a folder is selected or the advanced panel is shown;
			// otherwise the simple search text alone filters.
			if(this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value))
			{
				if (this.Model.SearchCriteria.Value.Name.HasValue)
				{
					// Wraps the trimmed name in percent signs for a substring match, so " smith "
					// becomes "%smith%".
					queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
				}
			}
					
			queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;
			
			if (this.Model.StartIndex.HasValue)
			{
				queryPrms.StartIdx = (long?)this.Model.StartIndex.Value;
			}
			else
			{
				// Without model indexes the range starts at row 1 and ends at the configured page
				// size, so a size of 20 gives rows 1 to 20.
				queryPrms.StartIdx = 1;
			}
			
			if (this.Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = (long?)this.Model.EndIndex.Value;
			}
			else
			{
				// int.Parse throws if the DefaultGridPageSize setting is missing or is not a whole
				// number.
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
		}
		
		public virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			this.Model.PageNumber.Value = pageNumber;
			// The form tree must exist before SetGridState and the renders below use the grid
			// fields.
			InitializeFieldsPartial();
			SetGridState();

			using (System.Web.UI.HtmlTextWriter oWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(oWriter);
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(oWriter);
			}
		}
				
		public virtual void RefreshCustomSearchGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			this.Model.PageNumber.Value = pageNumber;

			InitializeFieldsPartial();
			SetCustomSearchGridState();
			
			using (System.Web.UI.HtmlTextWriter oWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._grdCustomQueryResultGrid.Render(oWriter);
			}
		}
			
		public virtual void ResetSearchWidget()
		{
			// The widget flag is updated first so the rendered widget reflects the current
			// advanced setting.
			UpdateSearchWidget();
			WriteSearchWidget();
		}
		
		public virtual void UpdateSearchWidget()
		{
			// Requires DisplayAdvancedParams to hold a value, because the inner Value unwraps a
			// nullable.
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
		}
		
		protected virtual void InitializeFieldsPartial()
		{
			// Builds the form element tree only the first time, so later calls reuse the same
			// controls and their state.
			if (this._tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement ();
			}
		}
		
		public virtual void WriteFieldsPartial()
		{
			using (System.Web.UI.HtmlTextWriter oWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				// Depends on the form element already being built, for example by
				// InitializeFieldsPartial.
				this._tblMainTableTrRowMiddleTdCell1TblForm.Render(oWriter);
			}
		}
		
		public virtual void WriteSearchWidget()
		{
			using (System.Web.UI.HtmlTextWriter oWriter = new System.Web.UI.HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(oWriter);
			}
		}
	}
}
