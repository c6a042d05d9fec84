/*
 * Builds one result-list grid row per employee search result, and supplies the small default and
 * binding hooks the employee search screen reads. The row builder creates a row tied to the result
 * grid and the row index, adds five columns in fixed order, and asks one helper per column for the
 * element that column shows, passing each helper the same item and index. The other methods return
 * constant visibility, read-only and selection defaults, the text box fields the search inputs
 * bind to, and model nodes for binding. IsDeleteFolder tests a folder against the delete folder's
 * name and code.
 */
using System;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Vortaltests.Models;

using Fenlalio.CommonLibrary.MvcLib;
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    /// <summary>
    /// Summary description for EmployeeManagementController
    /// </summary>
    public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
    {
        #region InitializationMethods

        /// <summary>
        /// Both rowIdxResultList and item go unchanged to every element helper, so each cell is
        /// built from the same result and position. Column widths are 40, 15, 15, 1 and 1 percent,
        /// 72 percent in all; the two 1 percent columns hold only the view and edit links.
        /// </summary>
        private MVCViewGridRow InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListItemRowGridRow(int rowIdxResultList, EmployeeSearchQueryResultSetModelValueNode item)
        {
            // The row is created with the result grid and the row index, and takes the grid's
            // IsVisible at the moment it is built.
            MVCViewGridRow tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) 
			{
				Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
			};

			// Id uses the grdResultListtd_ prefix and HeaderId the grdResultList_ prefix with the
			// same suffix, which pairs each cell with its header, so a rename must change both
			// strings.
			MVCViewGridColumn trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow) 
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
				HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
								Width = Unit.Percentage(40), 
			}; 
			// The order of the Columns.Add calls sets the column order in the row: name, user
			// name, task name, view, edit.
			tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow.Columns.Add(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol);
						// The helper builds and returns the span, but this method adds it to the
						// column's Elements.
						MVCViewSpan matchingResultName = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol, item, rowIdxResultList);
			trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol.Elements.Add(matchingResultName);
			
			MVCViewGridColumn trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThUserNameCol = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow) 
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUserNameCol",
				HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUserNameCol",
								Width = Unit.Percentage(15), 
			}; 
			tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow.Columns.Add(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThUserNameCol);
						MVCViewSpan matchingResultUserName = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUserNameColMatchingResultUserNameElement(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThUserNameCol, item, rowIdxResultList);
			trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThUserNameCol.Elements.Add(matchingResultUserName);
			
			MVCViewGridColumn trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThTaskNameCol = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow) 
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTaskNameCol",
				HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTaskNameCol",
								Width = Unit.Percentage(15), 
			}; 
			tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow.Columns.Add(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThTaskNameCol);
						MVCViewSpan matchingResultTaskName = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTaskNameColMatchingResultTaskNameElement(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThTaskNameCol, item, rowIdxResultList);
			trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThTaskNameCol.Elements.Add(matchingResultTaskName);
			
			MVCViewGridColumn trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThEmployeeView = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow) 
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEmployeeView",
				HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmployeeView",
								Width = Unit.Percentage(1), 
			}; 
			tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow.Columns.Add(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThEmployeeView);
						// The view and edit columns hold links rather than spans, built the same
						// way from the column, item and row index.
						MVCViewLink evEmployeeViewEmployeeViewLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmployeeViewEmployeeViewLinkElement(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThEmployeeView, item, rowIdxResultList);
			trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThEmployeeView.Elements.Add(evEmployeeViewEmployeeViewLink);
			
			MVCViewGridColumn trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThEmployeeEdit = new MVCViewGridColumn(tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow) 
			{
				Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEmployeeEdit",
				HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmployeeEdit",
								Width = Unit.Percentage(1), 
			}; 
			tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow.Columns.Add(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThEmployeeEdit);
						MVCViewLink evEmployeeEditEmployeeEditLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmployeeEditEmployeeEditLinkElement(trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThEmployeeEdit, item, rowIdxResultList);
			trItemRowTdCell1TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThEmployeeEdit.Elements.Add(evEmployeeEditEmployeeEditLink);
			
						// The returned row already holds all five columns, each with its one
						// element.
						return tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_trItemRow;
		}
		
		/// <summary>
		/// Constant default: nothing starts selected, and the result depends on no state.
		/// </summary>
		private static bool InitializeNoneSelected()
		{
			return false;
		}
		
		/// <summary>
		/// Constant default: nothing starts checked.
		/// </summary>
		private static bool InitializeNoneChecked()
		{
			return false;
		}
		
		#endregion InitializationMethods
		
		#region ActualElements

        /// <summary>
        /// Folders offered in the perspective; with no explicit values, Back is 0 and ClosePopUp is
        /// 1, so reordering the members changes those numbers.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
			Back,
			/// <summary>
			/// A folder allowing the user to close the window (pop-up).
			/// </summary>
			ClosePopUp,
        }

        /// <summary>
        /// Wraps true in a Nullable, so the result always has a value and never stands for unset.
        /// </summary>
        private static Nullable<bool> DefaultSearchVisibility()
        {
            return new Nullable<bool>(true);
        }

        /// <summary>
        /// The default search is never read-only.
        /// </summary>
        private static bool DefaultSearchReadOnly()
        {
            return false;
        }

        /// <summary>
        /// CustomViewFromTxtAllWords2SearchAdvanced returns this same field, so default and custom
        /// search share one element instance.
        /// </summary>
        private MVCViewElement ViewFromTxtAllWords2SearchAdvanced()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        /// <summary>
        /// The same field is returned by CustomViewFromTxtName.
        /// </summary>
        private MVCViewElement ViewFromTxtName()
        {
            return this._txtName;
        }
        
        /// <summary>
        /// Reads CustomQueryResult from whichever Model is set at call time, so the bind target
        /// follows the current model.
        /// </summary>
        private INode ModelToBindFromCustomQueryResult()
        {
            return base.Model.CustomQueryResult;
        }
        
        /// <summary>
        /// Unwraps two Value levels down to a bool and wraps it in a new Nullable, so the result
        /// always has a value.
        /// </summary>
        private Nullable<bool> ModelToBindFromCustomSearchMode()
        {
            return new Nullable<bool>(base.Model.CustomSearchMode.Value.Value);
        }
        
        /// <summary>
        /// Unwraps the value node to its model; static, so it uses only the argument.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel ModelToBindFromMatchingResultNameValueNode(Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode vn)
        {
            return vn.Value;
        }
        
        /// <summary>
        /// Like the method above, it returns the node's Value and reads no controller state.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel ModelToBindFromMatchingResultUserNameValueNode(Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode vn)
        {
            return vn.Value;
        }
        
        /// <summary>
        /// Custom search defaults mirror the default search: visible and not read-only.
        /// </summary>
        private static Nullable<bool> CustomSearchVisibility()
        {
            return new Nullable<bool>(true);
        }

        private static bool CustomSearchReadOnly()
        {
            return false;
        }

        private MVCViewElement CustomViewFromTxtAllWords2SearchAdvanced()
        {
            return this._txtAllWords2SearchAdvanced;
        }
        
        private MVCViewElement CustomViewFromTxtName()
        {
            return this._txtName;
        }
        
        /// <summary>
        /// Constant default: nothing starts hidden.
        /// </summary>
        private static bool InitializeNoneHidden()
        {
            return false;
        }

        /// <summary>
        /// True only when both the name and the folder code equal DeleteFolderFolderName and
        /// DeleteFolderFolderCode, ignoring case under the current culture. A folder whose name
        /// matches but whose code differs gives false, and because &amp;&amp; short-circuits, the
        /// code is not read when the name already differs.
        /// </summary>
        private bool IsDeleteFolder(FolderModelValueNode folder)
        {
            return folder.Value.Name.Value.Equals(DeleteFolderFolderName, StringComparison.CurrentCultureIgnoreCase)
                && folder.Value.FolderCode.Value.Equals(DeleteFolderFolderCode, StringComparison.CurrentCultureIgnoreCase);
        }
			
		#endregion ActualElements
    }
}
