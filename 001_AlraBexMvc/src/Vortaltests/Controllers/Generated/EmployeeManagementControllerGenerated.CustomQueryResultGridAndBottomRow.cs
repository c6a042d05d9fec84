/*
 * Lazily builds the view elements for the employee management page's custom query result grid, the
 * grid's paging-style link, a form separator row and the bottom row of the main table. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * return early and reuse the same instance. The grid initializer calls the link initializer, and
 * each row initializer calls its cell initializer before adding that cell to the row. Parents are
 * read from fields such as _tblMainTable at creation time, so a parent that is not yet initialized
 * leaves ParentElement null.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Vortaltests.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using AlraBex.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using NextWay.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated 
{
    public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
    {

        /// <summary>
        /// Grid columns and rows are unwrapped from the model's query nodes, and paging is attached
        /// only when a result exists.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridElement()
        {
            if (_grdCustomQueryResultGrid == null)
            {
                //Static variable definition
                StringValueWrapper Cur_0 = new StringValueWrapper("");

                // IsVisible is a delegate, so CustomSearchMode is read each time visibility is
                // evaluated rather than once here.
                _grdCustomQueryResultGrid = new MVCViewDynamicGrid( "AlraBex.Vortaltests.EmployeeManagement." + "grdCustomQueryResultGrid")
                {Controller = this, Id = "grdCustomQueryResultGrid", ValueNode = () => Model.CustomQueryResult, IsVisible = new DelegateValueWrapper<bool?>(() => Model.CustomSearchMode.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = Cur_0,Title = Cur_0,};
                // Each column node is unwrapped to its QueryResultColumnModel value.
                _grdCustomQueryResultGrid.ColumnDefinitions = new CustomList<QueryResultColumnModel>
(Model.CustomQueryColumns.Value.Select(vn => vn.Value));
                // A null result yields an empty row list, so the grid still gets rows it can
                // enumerate.
                _grdCustomQueryResultGrid.RowData = new CustomList<QueryResultRowModel>
(Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : Model.CustomQueryResult.Value.Select(vn => vn.Value));

                // Both paginators need the result's ChildNodesCount and HasMoreChildNodes, so
                // without a result the grid gets no paginators and no paging-style button.
                if (Model.CustomQueryResult.Value != null)
                {
                    //Paging initialization - Begin

                    //Numbered grid
                    var numberedGrid = new MVCViewNumberedPaginatorGrid( Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    // Page requests from the numbered paginator post back to
                    // CustomQueryResultGridGoToPage on this controller within the area.
                    numberedGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    numberedGrid.PostBackTrigger.AreaName = AREA_NAME;
                    numberedGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    numberedGrid.PostBackTrigger.ControllerName = "EmployeeManagement";
                    // The page's full argument set is the base, and the folder arguments are
                    // appended to it.
                    numberedGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    // The folder goes with the page request, whose new model runs the folder's query again.
                    numberedGrid.PostBackTrigger.Arguments.Add(new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper(FolderFolderName) });
                    numberedGrid.PostBackTrigger.Arguments.Add(new MVCViewArgument { Name = "folderCode", Value = new StringValueWrapper(FolderFolderCode) });
                    _grdCustomQueryResultGrid.Paginators.Add(numberedGrid);

                    //Gradual grid
                    var gradualBindGrid = new MVCViewGradualBindPaginatorGrid( Model.CustomQueryResult.Value.ChildNodesCount, Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
                    gradualBindGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    gradualBindGrid.PostBackTrigger.AreaName = AREA_NAME;
                    gradualBindGrid.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
                    gradualBindGrid.PostBackTrigger.ControllerName = "EmployeeManagement";
                    gradualBindGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    gradualBindGrid.PostBackTrigger.Arguments.Add(new MVCViewArgument { Name = "folderName", Value = new StringValueWrapper(FolderFolderName) });
                    gradualBindGrid.PostBackTrigger.Arguments.Add(new MVCViewArgument { Name = "folderCode", Value = new StringValueWrapper(FolderFolderCode) });
                    // Both paginators are registered, and the gradual one is then made active, so
                    // it is the style used until the link switches it.
                    _grdCustomQueryResultGrid.Paginators.Add(gradualBindGrid);

                    //Setting the gradual grid as the active paginator
                    _grdCustomQueryResultGrid.ActivePaginator = gradualBindGrid;

                    //Paging initialization - End
                    InitializeCustomQueryResultGridLinkChangePagingStyleElement();
                    // The link field is filled by the call just above, so assigning it earlier
                    // would hand the grid a null button.
                    _grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
                    
                }

                // The node identifier is set only when the result node exists and is enabled.
                if (Model.CustomQueryResult != null && Model.CustomQueryResult.IsEnabled)
                {
                    
                    var customQueryResultNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CustomQueryResult);
                    // The identifier is named after the grid's Id, "grdCustomQueryResultGrid".
                    customQueryResultNodeIdentifier.Name = "grdCustomQueryResultGrid";
                    Model.CustomQueryResult.NodeId = customQueryResultNodeIdentifier;

                }

            }
        }
        
        


        /// <summary>
        /// If enabled this icon will toggle the paging mechanism of the grid from returning the results in pages to returning the complete result in one load
        ///Use this if you are concerned that your users won't load all of the pages of the results generated by the application
        ///By clicking this link the columns used for paging will become visible and the layout of the grid will change
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // Called from the grid initializer after _grdCustomQueryResultGrid is assigned, so the
            // link's ParentElement is the grid and not null.
            if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
            {
                //Static variable definition
                StringValueWrapper Cur_0 = new StringValueWrapper("Change paging style");
                
                // One wrapper supplies the help text, title and visible text, and the link is
                // always visible.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink( "AlraBex.Vortaltests.EmployeeManagement." + "grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
                {Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<bool?>(() => true), ParentElement = _grdCustomQueryResultGrid, HelpText = Cur_0,Title = Cur_0,Text = Cur_0};
                // Clicking the link stays in the current window.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

                // Only a format wrapper gets its values serialized into data-sentencevalues, each
                // as an empty key paired with the value or an empty string when it has none.
                if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper )
                {
                    var textElements = new List<object>();
                    var textWrapper = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper );
                    foreach (var element in textWrapper.Values)
                    {
                        textElements.Add(new { k = "", v = element.HasValue ? element.Value : string.Empty});
                    }
                    _grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(textElements);
                }
                 
                // The click posts via Ajax to ChangePagingStyle and blocks the form. Model values
                // such as page number, indexes, paging style and order are turned into strings
                // now, at initialization. allWords2Search and name are read from their form
                // elements through lambdas, and displayAdvancedParams is a literal jQuery
                // visibility check evaluated in the browser, with AvoidEncode set.
                _grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName = AREA_NAME, ControllerName = "EmployeeManagement", ActionName="ChangePagingStyle", UseAjax=true, BlockForm=true ,Method = HttpVerbs.Post,Arguments = new MVCViewArgumentCollection(new []
				{
					new MVCViewArgument(){ Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
				new MVCViewArgument(){ Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
				new MVCViewArgument(){ Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced}},
				new MVCViewArgument(){ Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
				new MVCViewArgument(){ Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
				new MVCViewArgument(){ Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
				new MVCViewArgument(){ Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
				new MVCViewArgument(){ Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true},
				new MVCViewArgument(){ Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
				new MVCViewArgument(){ Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
				new MVCViewArgument(){ Name = "name", Value = new MVCViewFormElementArgumentValue{Element = () => _txtName}},
				}) });
                 
                 // The link is passed with the EmployeeManagement.ChangePagingStyle action key.
                 GetServiceActionConfiguration(new[] { "EmployeeManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
                
                 
            }
        }


        /// <summary>
        /// Builds a one-cell separator row inside the form table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow( )
                {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();

                // The row field is already assigned, so the cell created here gets this row as its
                // parent.
                InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                
                // The cell is added only after its initializer has filled the field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);

            }
        }
        
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The FormSeparator CSS class is the only styling this cell gets.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell( )
                {Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};

            }
        }


        /// <summary>
        /// Builds the main table's bottom row with its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow( )
                {Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable};
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();

                // The row must exist before this call so the cell's parent can refer to it.
                InitializeMainTableRowBottomCell1Element();
                
                // Adds the cell that the preceding initializer stored in
                // _tblMainTableTrRowBottomTdCell1.
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);

            }
        }
        
        
    }
}
