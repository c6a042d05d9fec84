/*
 * Builds the employee management screen's folder widgets, maps folder names to a perspective and a
 * default sort order, and serves the actions that select or delete a folder. The widgets are a
 * perspective tab strip and a folders box. The methods share Model state: ExtraFolders feeds the
 * widgets, SelectedFolder drives the resets, and a folder's stored arguments are copied into
 * SearchCriteria. Both actions return EmptyResult and write any HTML straight to the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Services.Contracts.Vortaltests;
using AlraBex.Mvc.Vortaltests.Models.Generated;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
	{
		/// <summary>
		/// Adds each extra folder as a tab in the perspective strip and as a link in the folders
		/// box; only the link receives the computed flag.
		/// </summary>
		private void AddExtraFolders()
		{
			if(Model.ExtraFolders.HasValue)
			{
				var addReminderPerspective = true;
				foreach (var folderModelValueNode in Model.ExtraFolders.Value)
				{
					// A folder without arguments is passed to the tab strip with null arguments.
					var folderArguments = folderModelValueNode.Value.Arguments.HasValue ? folderModelValueNode.Value.Arguments.Value.TransformToCUDList() : null;
					// The flag is recomputed for each folder, so its initial true never reaches a
					// widget. Core folders give true, and User folders give true only when created
					// by the current user code; a User folder created by another user gives false.
					addReminderPerspective = folderModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.Core ||
						(folderModelValueNode.Value.Owner.Value.OwnerType.Value == OwnerTypeDataContract.User && folderModelValueNode.Value.Owner.Value.CreatedByUserCode.Value == CurrentUserContext.UserCode);

					_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.AddFolder(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, folderArguments);
					_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.AddFolderLink(folderModelValueNode.Value.Name.Value, folderModelValueNode.Value.FolderCode.Value, addReminderPerspective);
				}
			}
		}

        /// <summary>
        /// Only the LastModified perspective maps to an action name; every other value returns
        /// null.
        /// </summary>
        protected virtual string GetCurrentActionName()
        {
            switch(Model.CurrentPerspective)
            {
                case EmployeeManagementPerspectiveEnum.LastModified:
                    return "LastModified";
            }

            return null;
        }

		/// <summary>
		/// Every name, including an empty or unknown one, yields LastModified; DeleteFolderInternal
		/// relies on this when it passes string.Empty.
		/// </summary>
		private EmployeeManagementPerspectiveEnum GetCurrentPerspective(String folderName)
		{
			switch (folderName)
			{
				case "LastModified":
					return EmployeeManagementPerspectiveEnum.LastModified;
			}

			return EmployeeManagementPerspectiveEnum.LastModified;
		}
		#region Search handling

		/// <summary>
		/// Every folder name, known or not, gets ModifyTimeDesc ordering.
		/// </summary>
		private EmployeeSearchOrderParamDataContract GetDefaultSearchOrderByFolder(string folderName)
		{
			switch (folderName)
			{
				case "LastModified":
					return EmployeeSearchOrderParamDataContract.ModifyTimeDesc;
			}

			return EmployeeSearchOrderParamDataContract.ModifyTimeDesc;
		}

		#endregion
		#region Folder elements
		private void InitializeFolderWidgets()
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
		}

		/// <summary>
		/// Both widgets are rebuilt before the extra folders are appended, so the strip lists only
		/// the current ExtraFolders; only the perspective strip is rendered to the response.
		/// </summary>
		private void RefreshFolderWidget(string folderName)
		{
			InitializeMainTableRowTopCell1PerpectiveFoldersElement();
			InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
			AddExtraFolders();
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderName = folderName;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelectedFolderName = "LastModified";
			// The selected folder's arguments come from the current request URL.
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.SelectedFolderArguments = MVCHelper.GetUrlArguments(ControllerContext.HttpContext.Request.Url.ToString());
			using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Render(writer);
			}
		}
		#endregion Folder elements
		#region Folder actions

		/// <summary>
		/// GetSelectedFolder must run first because the next call reads SelectedFolder. A missing
		/// or Perspective folder resets the whole view, a CustomSearch folder uses the custom
		/// reset, and any other folder type gets neither.
		/// </summary>
		protected virtual ActionResult FolderInternal()
		{
			Model.SelectedFolder.Value = GetSelectedFolder(FolderFolderName, FolderFolderCode);
			SetSelectedFolderAdvancedSearchParameters();
			if (!Model.SelectedFolder.HasValue || (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.Perspective))
			{
				ResetManagement(true);
			}
			else if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.FolderType.Value == FolderTypeDataContract.CustomSearch)
			{
				ResetCustomFolderManagement();
			}

			return new EmptyResult();
		}

		protected virtual ActionResult DeleteFolderInternal()
		{
			// Without both a code and a name, nothing is deleted and no message is added.
			if (!string.IsNullOrEmpty(DeleteFolderFolderCode) && !string.IsNullOrEmpty(DeleteFolderFolderName))
			{
				// Name and code are matched case-insensitively under the current culture;
				// SingleOrDefault throws if more than one folder matches.
				var folderModel =
					Model.ExtraFolders.Value.SingleOrDefault(
						folder =>
						folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase) &&
						folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase));
				if (folderModel != null && folderModel.HasValue)
				{
					// The folder is held in SelectedFolder so that the same instance is removed
					// from the list and then deleted before the reference is cleared.
					Model.SelectedFolder.Value = folderModel.Value;
					Model.ExtraFolders.Remove(Model.SelectedFolder.Value);
					Model.SelectedFolder.Value.Delete();
					Model.SelectedFolder.Value = null;
					AddMessageToPanel(MessageType.Info, String.Format(GetGlobalSentenceValue("Global.Messages.DeletedFolder", "Folder {0} deleted."), DeleteFolderFolderName));
					// GetCurrentPerspective always returns LastModified, so the reset shows the
					// default perspective.
					FolderFolderName = GetCurrentPerspective(string.Empty).ToString();
					ResetManagement(true);
					using(var outputWriter = CreateHtmlTextWriter())
					{
						this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Render(outputWriter);
					}
				}
				else
				{
					AddMessageToPanel(MessageType.Error, String.Format(GetGlobalSentenceValue("Global.Messages.NotDeletedFolder", "Folder {0} not deleted!"), DeleteFolderFolderName));
				}
			}

			return new EmptyResult();
		}

		protected virtual void SetSelectedFolderAdvancedSearchParameters()
		{
			// The criteria are replaced before the folder checks, so they are fresh even when no
			// folder or argument applies.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new EmployeeSearchQueryParametersModel();
			}
			if(!Model.SelectedFolder.HasValue)
			{
				return;
			}
			if(!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
			{
				return;
			}

			// Argument names are matched case-insensitively and unknown names are ignored; a later
			// duplicate overwrites an earlier value.
			foreach(FolderArgumentModelValueNode folderArgumentValueNode in Model.SelectedFolder.Value.Arguments.Value)
			{
				if(folderArgumentValueNode.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
				{
					// bool.Parse throws on any text other than true or false.
					Model.DisplayAdvancedParams.Value = bool.Parse(folderArgumentValueNode.Value.Value.Value);
				}
				if(folderArgumentValueNode.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.AllWords2Search.Value = folderArgumentValueNode.Value.Value.Value;
				}
				if(folderArgumentValueNode.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
				{
					Model.SearchCriteria.Value.Name.Value = folderArgumentValueNode.Value.Value.Value;
				}
			}

		}
		#endregion Folder Actions
		}
}
