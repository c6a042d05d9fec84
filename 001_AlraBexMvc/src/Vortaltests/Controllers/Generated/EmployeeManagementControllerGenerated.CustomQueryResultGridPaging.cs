/*
 * Handles a paging request for the custom query result grid. The request arguments are copied into
 * controller fields, and the model is then restored or built from them. The action runs only after
 * both a credit check and a before-action hook pass. After that, the internal hook produces the
 * result, the after-action hook follows, and credits are charged only when the action reports
 * success. When a check fails, a normal request gets the full view and an Ajax request gets an
 * empty result.
 */
using System.Web.Mvc;

using AlraBex.Mvc.Vortaltests.Models;

using AlraBex.Services.Contracts.Vortaltests;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated {
	public abstract partial class EmployeeManagementControllerGenerated {
		#region CustomQueryResultGrid Grid
		/// <summary>
		/// Performs Go To page of the custom query result grid, with the arguments of ResultListGoToPage
		/// and the folder's name and code, and the same credit check and hook order.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult CustomQueryResultGridGoToPage(
			EmployeeManagementPerspectiveEnum? perspective,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			EmployeeSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string name,
			string folderName,
			string folderCode) {
			// The arguments are stored before any model work, so both paths below that call
			// ProcessResultListGoToPageBoundArguments run after the fields are set.
			_currentPerspective = perspective;
			_resultListGoToPageAllWords2Search = allWords2Search;
			_resultListGoToPagePageNumber = pageNumber;
			_resultListGoToPageStartIdx = startIdx;
			_resultListGoToPageEndIdx = endIdx;
			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			_resultListGoToPageOrderParam = orderParam;
			_resultListGoToPageSearchExecuted = searchExecuted;
			_resultListGoToPageName = name;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
			if(ModelStorageEnabled) {
				this.ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Without model storage, a model is built here only when none exists yet. The bound
			// arguments are applied through the callback passed to InitializeModel, and the page
			// name is taken from the screen label for ScreenCode.
			if(ModelStorageEnabled == false && base.Model == null) {
				// The init transaction loads the extra folders, where the page's folder is looked up.
				this.InitializeModel(true, null, this.ProcessResultListGoToPageBoundArguments);
				base.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Employee Management"));
			}
			// An Ajax request that fails either check receives this empty result; only non-Ajax
			// requests re-render the whole view with the added message.
			ActionResult actionResult = new EmptyResult();
			if(base.HasCreditsToPerformAction("EmployeeManagement.CustomQueryResultGridGoToPage") == false) {
				base.AddCreditsInsufficientMessage();
				if(base.Request.IsAjaxRequest() == false) {
					this.InitializeElements();
					actionResult = base.View(ViewName, base.Model);
				}
			} else if(this.ExecuteBeforeActionMetaAction("CustomQueryResultGridGoToPage") == false) {
				this.AddExecuteBeforeActionFailedMessage("CustomQueryResultGridGoToPage");
				if(base.Request.IsAjaxRequest() == false) {
					this.InitializeElements();
					actionResult = base.View(ViewName, base.Model);
				}
			} else {
				// The after-action hook runs whatever the internal result is. Credits are charged
				// under the key ScreenCode plus
				// ".EmployeeManagement.CustomQueryResultGridGoToPage" only when IsActionSuccesful
				// returns true.
				actionResult = CustomQueryResultGridGoToPageInternal();
				this.ExecuteAfterActionMetaAction("CustomQueryResultGridGoToPage");
				if(base.IsActionSuccesful()) {
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".EmployeeManagement.CustomQueryResultGridGoToPage"), "EmployeeManagement", "AlraBex");
				}
			}
			return actionResult;
		}

		/// <summary>
		/// Default ordering hook that returns an empty result; derived controllers can override it
		/// to sort the grid.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort) {
			return new EmptyResult();
		}
		#endregion CustomQueryResultGrid Grid
	}
}
