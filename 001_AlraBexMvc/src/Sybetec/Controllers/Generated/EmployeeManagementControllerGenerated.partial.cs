/*
 * Handles employee management screen actions for an ASP.NET MVC controller. DeleteFolder stores
 * its arguments in fields, prepares the model, and checks credits and a before-action meta action
 * before it calls DeleteFolderInternal. The virtual Internal methods cover index, quick and
 * advanced search, toggling the advanced panel, paging style, reset and saving a search as a
 * folder. The Ajax handlers write partial markup straight into the response and return an
 * EmptyResult, so the page updates come from that written output.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Mvc.Vortaltests.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
  /// <summary>
  /// Implements partially an ASP.NET MVC Controller
  /// </summary>
  public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
  {
    /// <summary>
    /// Processes and Actions requests
    /// </summary>
    /// <returns>ActionResult Object</returns>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult DeleteFolder(EmployeeManagementPerspectiveEnum? perspective, String folderName, String folderCode)
    {
      // The arguments are stored in fields first, so ProcessDeleteFolderBoundArguments,
      // DeleteFolderInternal and the model setup can read them instead of taking parameters.
      this._currentPerspective = perspective;
      this._deleteFolderFolderName = folderName;
      this._deleteFolderFolderCode = folderCode;
      // With model storage on, bound arguments are processed here and the context URL is refreshed
      // so it reflects this action's arguments.
      if (this.ModelStorageEnabled)
      {
        this.ProcessDeleteFolderBoundArguments();
        this.UpdateCurrentContextUrl();
      }
      if (!this.ModelStorageEnabled && this.Model == null)
      {
        if (!this._currentPerspective.HasValue)
        {
          this._currentPerspective = perspective;
        }
        // The bound-argument handler is passed to InitializeModel, so with storage off the
        // arguments are processed as part of building the new model rather than above.
        this.InitializeModel(false, ProcessDeleteFolderBoundArguments);
        this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Employee Management"));
      }

      // This EmptyResult is returned as-is when a precondition fails on an Ajax request, since
      // only non-Ajax requests get a view.
      ActionResult retVal = new EmptyResult();
      if (this.HasCreditsToPerformAction("EmployeeManagement.DeleteFolder"))
      {
        if (ExecuteBeforeActionMetaAction("DeleteFolder"))
        {
          retVal = this.DeleteFolderInternal();
          ExecuteAfterActionMetaAction("DeleteFolder");
          // Credits are charged only after a successful run, under a key made of ScreenCode plus
          // ".EmployeeManagement.DeleteFolder".
          if (this.IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmployeeManagement.DeleteFolder", "EmployeeManagement", "AlraBex");
          }
        }
        else
        {
          base.AddExecuteBeforeActionFailedMessage("DeleteFolder");
          // Non-Ajax callers get the full view re-rendered so the failure message added just above
          // is shown, while Ajax callers receive an empty result.
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
            retVal = View(this.ViewName, this.Model);
          }
        }
      }
      else
      {
        base.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          retVal = View(this.ViewName, this.Model);
        }
      }
      return retVal;
    }

    /// <summary>
    /// The parameterless overload calls the main action with the Default perspective and null
    /// folder name and code.
    /// </summary>
    public ActionResult DeleteFolder()
    {
      return DeleteFolder(EmployeeManagementPerspectiveEnum.Default, null, null);
    }

    /// <summary>
    /// Processes bound arguments for the DeleteFolder Action
    /// </summary>
    protected virtual void ProcessDeleteFolderBoundArguments()
    {
    }


    /// <summary>
    /// InitModel runs before InitializeElements because the elements are built from the model, and
    /// title cleanup happens last before rendering.
    /// </summary>
    protected virtual ActionResult IndexInternal()
    {
      this.InitModel();
      this.InitializeElements();
      CleanUpTitleFields();
      return View(this.ViewName, this.Model);
    }

    /// <summary>
    /// Paging restarts on the first page: for a DefaultGridPageSize of "20" the rows run 1 to 20.
    /// int.Parse throws if the setting is missing or not a number.
    /// </summary>
    protected virtual ActionResult QuickSearchAjaxInternal()
    {
      this.Model.DisplayAdvancedParams.Value = false;
      this.Model.PageNumber.Value = 0;
      this.Model.StartIndex.Value = 1;
      this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      // A failed validation adds a warning built from the minimum search length and returns before
      // any search runs.
      if (!this.ValidateSearchModel())
      {
        this.AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }
      this.PerformSearch(false);
      InitializeFieldsPartial();
      this.RefreshMatchingResultsGrid(0);
      this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
      // The quick title gets the search words appended, so a title "Results" with words "smith"
      // becomes "Results 'smith' (". The advanced title is emptied just before.
      this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(((IValueWrapper<string>)this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text).Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");
      UpdateSearchWidget();
      this.WriteFieldsPartial();
      return new EmptyResult();
    }

    /// <summary>
    /// Works like the quick search, except that it marks the advanced parameters as shown and
    /// clears the quick-search title instead of extending it.
    /// </summary>
    protected virtual ActionResult AdvancedSearchAjaxInternal()
    {
      this.Model.DisplayAdvancedParams.Value = true;
      this.Model.PageNumber.Value = 0;
      this.Model.StartIndex.Value = 1;
      this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      if (!this.ValidateSearchModel())
      {
        this.AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }
      this.PerformSearch(false);
      InitializeFieldsPartial();
      this.RefreshMatchingResultsGrid(0);
      this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
      UpdateSearchWidget();
      this.WriteFieldsPartial();
      return new EmptyResult();
    }

    protected virtual ActionResult ToggleAdvancedSearchInternal()
    {
      // The nullable flag is flipped, so true and false swap and null stays null. The search
      // widget is then rebuilt and written out with the new state.
      this.Model.DisplayAdvancedParams.Value = (this.Model.DisplayAdvancedParams.Value == null) ? null : (!this.Model.DisplayAdvancedParams.Value);
      this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
      this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
      this.WriteSearchWidget();
      return new EmptyResult();
    }
    protected virtual ActionResult ChangePagingStyleInternal()
    {
      this.Model.PageNumber.Value = 0;
      // The paging style toggles between 0 and 1. Any value other than 0, null included, becomes
      // 0, and the grid is redrawn from page 0.
      if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
      {
        this.Model.CurrentPagingStyle.Value = 1;
      }
      else
      {
        this.Model.CurrentPagingStyle.Value = 0;
      }
      this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
      return new EmptyResult();
    }
    protected virtual ActionResult ResetSearchAjaxInternal()
    {
      // The criteria are replaced by a new empty model when none exist or when model storage is
      // on. Otherwise the current object is kept for ResetManagement.
      if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
      {
        this.Model.SearchCriteria.Value = new EmployeeSearchQueryParametersModel();
      }
      this.ResetManagement(false);
      return new EmptyResult();
    }

    protected virtual ActionResult SaveSearchAjaxInternal()
    {
      // The folder being saved comes from the popup's model instance, found by
      // SaveSearchAjaxPopupModelKey.
      FolderEditModel folderEditModel = base.GetModelInstance<FolderEditModel>(this.SaveSearchAjaxPopupModelKey);
      FolderModel folder = folderEditModel.NewFolder.Value;
      // The owner code follows the owner type: User gets the current user code, Company gets the
      // current company code, and other types keep their existing code.
      switch (folder.Owner.Value.OwnerType.Value.Value)
      {
        case OwnerTypeDataContract.User:
          folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.UserCode;
          break;
        case OwnerTypeDataContract.Company:
          folder.Owner.Value.OwnerCode.Value = this.CurrentUserContext.CurrentCompanyCode;
          break;
        default:
          break;
      }
      // Each saved search gets a fresh GUID as its folder code and is tagged with this screen and
      // the Search type. The label falls back to the name when empty.
      folder.FolderCode.Value = Guid.NewGuid().ToString();
      folder.ScreenCode.Value = this.ScreenCode;
      folder.FolderType.Value = FolderTypeDataContract.Search;
      folder.Label.Value = folder.Label.HasValue ? folder.Label.Value : folder.Name.Value;
      //Persist Arguments
      List<MVCViewArgument> urlArguments = MVCHelper.GetUrlArguments(this.CurrentContextUrl.Value);
      // Each argument from the current context URL is copied as a name and string-value child
      // node, so the saved folder can rebuild the search.
      if (urlArguments != null)
      {
        folder.Arguments.Value = new NodeBase<FolderArgumentModelValueNode>();
        foreach (MVCViewArgument message in urlArguments)
        {
          FolderArgumentModel folderArgumentModel = new FolderArgumentModel();
          folderArgumentModel.Name.Value = message.Name;
          folderArgumentModel.Value.Value = (message.Value as StringValueWrapper).Value;
          FolderArgumentModelValueNode folderArgumentModelValueNode = new FolderArgumentModelValueNode(folderArgumentModel);
          folder.Arguments.Value.AddChildNode(folderArgumentModelValueNode);
        }
      }
      // The folder is persisted before the success message and the widget refresh, so both
      // describe a folder that is already stored.
      folder.Persist();
      base.AddMessageToPanel(MessageType.Success, String.Format(GetGlobalSentenceValue("Global.Messages.CreatedFolder", "Folder {0} created."), folder.Name.Value));
      this.InitializeFolderWidgets();
      // The extra-folder list is created on first use. The new folder is appended and
      // AddExtraFolders then updates the folder widgets.
      if (!this.Model.ExtraFolders.HasValue)
      {
        this.Model.ExtraFolders.Value = new NodeBase<FolderModelValueNode>();
      }
      this.Model.ExtraFolders.Value.AddChildNode(new FolderModelValueNode(folder));
      this.AddExtraFolders();
      // The perspective folder bar and the folders box are rendered into the response output,
      // which is the markup the Ajax caller receives.
      using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(base.ControllerContext.HttpContext.Response.Output))
      {
        this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(htmlTextWriter);
        this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(htmlTextWriter);
      }
      return new EmptyResult();
    }

  }
}
