/*
 * Lazily builds the grid that lists employee search results on the employee management page. The
 * first call creates the grid, bound to the model's MatchingResult node, and later calls find the
 * stored field and do nothing. When a result set is present, it attaches a numbered paginator and
 * a gradual-bind paginator that both post to ResultListGoToPage, and makes gradual bind the active
 * one. It then adds five header columns; the first three carry Ajax order-by buttons that send the
 * current search state to ResultListOrderBy, and a later step appends a sort argument and a CSS
 * class to each of those buttons by header index. Finally it installs a row creator that builds
 * five cells per result item through per-cell initializers, and ties the model node to the grid.
 */
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    #region Usings

    using Fenlalio.CommonLibrary.Collections;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlraBex.Mvc.Vortaltests.Models;
    using AlraBex.Services.Contracts.Vortaltests;
    
    #endregion
    
    /// <summary>
    /// Provides a controller functionality for the EmployeeManagement model page.
    /// </summary>
    public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
    {
        #region Methods

        /// <summary>
        /// Builds the grid at most once per controller instance. All its inputs come from the grid
        /// field, the parent cell field and values read from Model, so Model, MatchingResult and
        /// SearchCriteria must be populated before this runs. The parent cell field becomes
        /// ParentElement at creation, so the parent is whatever that field holds at the moment of
        /// the first call.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // This null check makes repeat calls do nothing. The grid, its paginators, headers and
            // row creator are built only on the first call, so the model values placed into
            // trigger arguments below are read only at that first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // One wrapper instance is given as both HelpText and Title, so the two grid
                // properties share it.
                var helpText = new StringValueWrapper(@"");
                //Creating the element ResultList
                {
                    // The grid gets its data through a lambda over Model.MatchingResult and its
                    // visibility through a delegate wrapper, so both are evaluated when the
                    // framework asks for them, not here. The grid is visible only while the
                    // model's CustomSearchMode value is false. The constructor takes the dotted,
                    // page-qualified name, while Id holds the shorter element id that the header
                    // and cell ids below are built from.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid(@"AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                        ValueNode = () => this.Model.MatchingResult,
                        IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CustomSearchMode).Value.Value),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                        HelpText = helpText,
                        Title = helpText,
                    };
                    // The grid renders with the VortalGrid table class and has row selection
                    // turned off on the next line.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = @"VortalGrid";
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                }
                
                //Creating the pagination related elements
                if (this.Model.MatchingResult.Value != null)
                {
                    //Creating numbered paginator
                    {
                        // Paging is set up only when the result node has a value; if it is null,
                        // the grid gets no paginators and no change-paging-style button. The
                        // numbered paginator takes the total child count and the has-more flag
                        // from the result set, and it is linked to the grid.
                        var viewElementNumbered = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        // Each paginator gets its own post-back trigger aimed at
                        // ResultListGoToPage on the EmployeeManagement controller, in this
                        // controller's area.
                        viewElementNumbered.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        viewElementNumbered.PostBackTrigger.AreaName = EmployeeManagementController.AREA_NAME;
                        viewElementNumbered.PostBackTrigger.ActionName = @"ResultListGoToPage";
                        viewElementNumbered.PostBackTrigger.ControllerName = @"EmployeeManagement";
                        // GetAllMvcViewArguments is called separately for each paginator, so each
                        // trigger holds the collection returned by its own call.
                        viewElementNumbered.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                        
                        // Added first, so the numbered paginator sits at index 0 of Paginators.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(viewElementNumbered);
                    }
                    
                    //Creating gradual bind paginator
                    {
                        // The gradual-bind paginator gets the same count, has-more flag, grid and
                        // target action as the numbered one; only the paginator type differs.
                        var viewElementGradBind = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                        viewElementGradBind.PostBackTrigger = new MVCViewElementPostBackTrigger();
                        viewElementGradBind.PostBackTrigger.AreaName = EmployeeManagementController.AREA_NAME;
                        viewElementGradBind.PostBackTrigger.ActionName = @"ResultListGoToPage";
                        viewElementGradBind.PostBackTrigger.ControllerName = @"EmployeeManagement";
                        viewElementGradBind.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                        
                        // Added second, so this paginator sits at index 1; the ActivePaginator
                        // assignment below depends on this order.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(viewElementGradBind);
                    }
                    
                    // Gradual bind is chosen as active by index, so swapping the two Add blocks
                    // above would make the numbered paginator active instead.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators[1];
                    // The paging-style link's initializer runs before its field is read on the
                    // next line, which hands that link to the grid as its ChangePagingStyleButton.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                
                #region Creating the header columns
                {
                    // Header column 0, for employee names. The constructor name and the Id differ
                    // in their td and th prefixes.
                    var headerColumn = new MVCViewGridHeaderColumn(@"AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
                    // The first row cell repeats this Id as its HeaderId, so a change here must
                    // also be made there.
                    headerColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                    headerColumn.Text = new StringValueWrapper(@"Employee Name");
                    // Marks the column as sortable. Its button is built in the block below and
                    // found again later as HeaderColumns[0].OrderByButton.OnClick[0].
                    headerColumn.DisplayOrderBy = true;
                    //Creating the order by button
                    {
                        // The button is created with a null name and tied to this controller. Its
                        // text is only a non-breaking space entity, so its look comes from the CSS
                        // class set in the update region.
                        headerColumn.OrderByButton = new MVCViewButton(null);
                        headerColumn.OrderByButton.Controller = this;
                        headerColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                        var trigger = new MVCViewElementCallActionTrigger();
                        trigger.AreaName = EmployeeManagementController.AREA_NAME;
                        trigger.ControllerName = @"EmployeeManagement";
                        trigger.ActionName = @"ResultListOrderBy";
                        // With UseAjax set, a click calls ResultListOrderBy on the
                        // EmployeeManagement controller through Ajax.
                        trigger.UseAjax = true;
                        // The trigger carries ten arguments, all read from the model now. The
                        // first is columnId, naming the clicked column. The other nine hold the
                        // current search state: search words, page number, start and end index,
                        // paging style, advanced-params flag, order parameter, search-executed
                        // flag and name. A sort argument is appended later, making eleven.
                        trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                                {
                                    // columnId is NameCol here, and UserNameCol and TaskNameCol in
                                    // the next two columns; it is the only argument that differs
                                    // among the three buttons' initial lists.
                                    Name = @"columnId",
                                    //Creating the Column Identifier Arguments
                                    Value = new MVCViewLiteralArgumentValue()
                                    {
                                        Value = @"NameCol",
                                    }
                                },
                                //Arguments for the SearchCriteria ValueNode+Model type: EmployeeSearchQueryParametersModel
                            new MVCViewArgument()
                            {
                                Name = @"AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property AllWords2Search
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property PageNumber
                                    Value = this.Model.PageNumber,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property StartIdx
                                    Value = this.Model.SearchCriteria.Value.StartIdx,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property EndIdx
                                    Value = this.Model.SearchCriteria.Value.EndIdx,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property CurrentPagingStyle
                                    Value = this.Model.CurrentPagingStyle,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property DisplayAdvancedParams
                                    Value = this.Model.DisplayAdvancedParams,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property OrderParam
                                    Value = this.Model.SearchCriteria.Value.OrderParam,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property SearchExecuted
                                    Value = this.Model.SearchExecuted,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"Name",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property Name
                                    Value = this.Model.SearchCriteria.Value.Name,
                                }
                            },
                        });
                                // Only one trigger is added to OnClick, which is why the update
                                // region can reach it as OnClick[0].
                                headerColumn.OrderByButton.OnClick.Add(trigger);
                    }
                    // The five column widths add up to 40 + 15 + 15 + 1 + 1 = 72 percent. Each row
                    // cell repeats its header's width in the row creator, so the two must change
                    // together.
                    headerColumn.Width = new Unit("40%");
                    
                    // Added first, so this is HeaderColumns[0]; the indices 0 to 2 used in the
                    // update region follow this Add order.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn);
                }
                {
                    // Header column 1, for user names, is built the same way as column 0 with its
                    // own ids.
                    var headerColumn = new MVCViewGridHeaderColumn(@"AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserNameCol");
                    headerColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUserNameCol";
                    // The shown header text is the literal UserName, unlike the spaced labels of
                    // the other two sortable columns.
                    headerColumn.Text = new StringValueWrapper(@"UserName");
                    headerColumn.DisplayOrderBy = true;
                    //Creating the order by button
                    {
                        headerColumn.OrderByButton = new MVCViewButton(null);
                        headerColumn.OrderByButton.Controller = this;
                        headerColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                        var trigger = new MVCViewElementCallActionTrigger();
                        trigger.AreaName = EmployeeManagementController.AREA_NAME;
                        trigger.ControllerName = @"EmployeeManagement";
                        // All three order-by buttons call the same action, ResultListOrderBy, and
                        // are told apart by columnId and, after the update region, by their sort
                        // argument.
                        trigger.ActionName = @"ResultListOrderBy";
                        trigger.UseAjax = true;
                        trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                                {
                                    // UserNameCol tells the action which header was clicked; the
                                    // nine search-state arguments after it match column 0's.
                                    Name = @"columnId",
                                    //Creating the Column Identifier Arguments
                                    Value = new MVCViewLiteralArgumentValue()
                                    {
                                        Value = @"UserNameCol",
                                    }
                                },
                                //Arguments for the SearchCriteria ValueNode+Model type: EmployeeSearchQueryParametersModel
                            new MVCViewArgument()
                            {
                                Name = @"AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property AllWords2Search
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property PageNumber
                                    Value = this.Model.PageNumber,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property StartIdx
                                    Value = this.Model.SearchCriteria.Value.StartIdx,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property EndIdx
                                    Value = this.Model.SearchCriteria.Value.EndIdx,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property CurrentPagingStyle
                                    Value = this.Model.CurrentPagingStyle,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property DisplayAdvancedParams
                                    Value = this.Model.DisplayAdvancedParams,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property OrderParam
                                    Value = this.Model.SearchCriteria.Value.OrderParam,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property SearchExecuted
                                    Value = this.Model.SearchExecuted,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"Name",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property Name
                                    Value = this.Model.SearchCriteria.Value.Name,
                                }
                            },
                        });
                                // Again a single trigger, reached later as
                                // HeaderColumns[1].OrderByButton.OnClick[0].
                                headerColumn.OrderByButton.OnClick.Add(trigger);
                    }
                    // 15 percent, matched by the user-name cell's width in the row creator.
                    headerColumn.Width = new Unit("15%");
                    
                    // Added second, so this column is HeaderColumns[1].
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn);
                }
                {
                    // Header column 2, for task names, follows the same pattern and is the last
                    // column with an order-by button.
                    var headerColumn = new MVCViewGridHeaderColumn(@"AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTaskNameCol");
                    headerColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTaskNameCol";
                    headerColumn.Text = new StringValueWrapper(@"Task Name");
                    headerColumn.DisplayOrderBy = true;
                    //Creating the order by button
                    {
                        headerColumn.OrderByButton = new MVCViewButton(null);
                        headerColumn.OrderByButton.Controller = this;
                        headerColumn.OrderByButton.Text = new StringValueWrapper("&nbsp;");
                        var trigger = new MVCViewElementCallActionTrigger();
                        trigger.AreaName = EmployeeManagementController.AREA_NAME;
                        trigger.ControllerName = @"EmployeeManagement";
                        trigger.ActionName = @"ResultListOrderBy";
                        trigger.UseAjax = true;
                        trigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                        {
                            new MVCViewArgument()
                                {
                                    // TaskNameCol identifies this third sortable column to
                                    // ResultListOrderBy.
                                    Name = @"columnId",
                                    //Creating the Column Identifier Arguments
                                    Value = new MVCViewLiteralArgumentValue()
                                    {
                                        Value = @"TaskNameCol",
                                    }
                                },
                                //Arguments for the SearchCriteria ValueNode+Model type: EmployeeSearchQueryParametersModel
                            new MVCViewArgument()
                            {
                                Name = @"AllWords2Search",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property AllWords2Search
                                    Value = this.Model.SearchCriteria.Value.AllWords2Search,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"PageNumber",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property PageNumber
                                    Value = this.Model.PageNumber,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"StartIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property StartIdx
                                    Value = this.Model.SearchCriteria.Value.StartIdx,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"EndIdx",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property EndIdx
                                    Value = this.Model.SearchCriteria.Value.EndIdx,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"CurrentPagingStyle",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property CurrentPagingStyle
                                    Value = this.Model.CurrentPagingStyle,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"DisplayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property DisplayAdvancedParams
                                    Value = this.Model.DisplayAdvancedParams,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"OrderParam",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property OrderParam
                                    Value = this.Model.SearchCriteria.Value.OrderParam,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"SearchExecuted",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property SearchExecuted
                                    Value = this.Model.SearchExecuted,
                                }
                            },
                            new MVCViewArgument()
                            {
                                Name = @"Name",
                                Value = new MVCViewLiteralArgumentValue()
                                {
                                    //Argument for property Name
                                    Value = this.Model.SearchCriteria.Value.Name,
                                }
                            },
                        });
                                // The single trigger here is reached later as
                                // HeaderColumns[2].OrderByButton.OnClick[0].
                                headerColumn.OrderByButton.OnClick.Add(trigger);
                    }
                    headerColumn.Width = new Unit("15%");
                    
                    // HeaderColumns[2] is the highest index the update region touches.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn);
                }
                {
                    // Columns 3 and 4 head the per-row view and edit link cells. They have no
                    // name, empty text, no order-by button and 1 percent width. The update region
                    // reads OrderByButton only for indices 0 to 2, and these two columns never get
                    // a button assigned.
                    var headerColumn = new MVCViewGridHeaderColumn(null);
                    headerColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmployeeView";
                    headerColumn.Text = new StringValueWrapper("");
                    // With DisplayOrderBy false and no button, the link columns cannot be sorted.
                    headerColumn.DisplayOrderBy = false;
                    headerColumn.Width = new Unit("1%");
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn);
                }
                {
                    // Column 4, the edit-link header, mirrors column 3 and becomes
                    // HeaderColumns[4].
                    var headerColumn = new MVCViewGridHeaderColumn(null);
                    headerColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmployeeEdit";
                    headerColumn.Text = new StringValueWrapper("");
                    headerColumn.DisplayOrderBy = false;
                    headerColumn.Width = new Unit("1%");
                    
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumn);
                }
                #endregion        
                
                #region Updating the trigger argument values
                {
                    //Creating the Column Identifier Arguments
                    var columnTrigerValue = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.OnClick[0].Arguments;
                    // Appends a sort argument to column 0's trigger after its list was built,
                    // growing that list from ten entries to eleven. The value joins a literal
                    // prefix with whatever SwapSortOrder returns for the current OrderParam, read
                    // once here.
                    columnTrigerValue.Add(new MVCViewArgument() 
                    { 
                        Name = @"sort", 
                        Value = new MVCViewLiteralArgumentValue() 
                        { 
                            Value = @"VersionDate" + SwapSortOrder((this.Model.SearchCriteria.Value.OrderParam).Value)
                        } 
                    });
                    //Creating the button CSS for the asc/desc sort order
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == EmployeeSearchOrderParamDataContract.VersionDateAsc)
                    {
                        // The CSS class follows the current order. If OrderParam equals
                        // VersionDateAsc, the button gets OrderByButtonASC; if it equals
                        // VersionDateDesc, it gets OrderByButtonDESC; any other value, such as
                        // UserNameAsc, gives the neutral OrderByButton class.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = @"OrderByButtonASC";
                    }
                    else if (this.Model.SearchCriteria.Value.OrderParam.Value == EmployeeSearchOrderParamDataContract.VersionDateDesc)
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = @"OrderByButtonDESC";
                    }
                    else
                    {
                        // Neutral class for every OrderParam value other than the two compared
                        // above.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[0].OrderByButton.CssClass = @"OrderByButton";
                    }
                    //Creating the Column Identifier Arguments
                    var columnTrigerValue0 = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.OnClick[0].Arguments;
                    // Column 1's trigger gets its own sort argument, built from the UserName
                    // prefix and the same SwapSortOrder call on OrderParam.
                    columnTrigerValue0.Add(new MVCViewArgument() 
                    { 
                        Name = @"sort", 
                        Value = new MVCViewLiteralArgumentValue() 
                        { 
                            Value = @"UserName" + SwapSortOrder((this.Model.SearchCriteria.Value.OrderParam).Value)
                        } 
                    });
                    //Creating the button CSS for the asc/desc sort order
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == EmployeeSearchOrderParamDataContract.UserNameAsc)
                    {
                        // For column 1, UserNameAsc gives OrderByButtonASC and UserNameDesc gives
                        // OrderByButtonDESC. For example, with OrderParam UserNameDesc this button
                        // gets DESC, while columns 0 and 2 fall to the neutral class.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = @"OrderByButtonASC";
                    }
                    else if (this.Model.SearchCriteria.Value.OrderParam.Value == EmployeeSearchOrderParamDataContract.UserNameDesc)
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = @"OrderByButtonDESC";
                    }
                    else
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[1].OrderByButton.CssClass = @"OrderByButton";
                    }
                    //Creating the Column Identifier Arguments
                    var columnTrigerValue1 = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.OnClick[0].Arguments;
                    // Column 2's trigger gets a sort argument built the same way, here with the
                    // VersionDate prefix.
                    columnTrigerValue1.Add(new MVCViewArgument() 
                    { 
                        Name = @"sort", 
                        Value = new MVCViewLiteralArgumentValue() 
                        { 
                            Value = @"VersionDate" + SwapSortOrder((this.Model.SearchCriteria.Value.OrderParam).Value)
                        } 
                    });
                    //Creating the button CSS for the asc/desc sort order
                    if (this.Model.SearchCriteria.Value.OrderParam.Value == EmployeeSearchOrderParamDataContract.VersionDateAsc)
                    {
                        // Column 2's class is chosen by the VersionDateAsc and VersionDateDesc
                        // comparisons, the same two tests used for column 0.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.CssClass = @"OrderByButtonASC";
                    }
                    else if (this.Model.SearchCriteria.Value.OrderParam.Value == EmployeeSearchOrderParamDataContract.VersionDateDesc)
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.CssClass = @"OrderByButtonDESC";
                    }
                    else
                    {
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns[2].OrderByButton.CssClass = @"OrderByButton";
                    }
                }
                #endregion
                
                #region Rows
                {
                    // The row creator wraps a callback that takes a row index and one result-set
                    // value node and returns a fully built row. Nothing in the callback runs here;
                    // it runs only when the grid asks for rows.
                    var rowCreator = new MVCViewGridRowCreator<EmployeeSearchQueryResultSetModelValueNode>(
                        (rowIdxResultList, item) =>
                        {
                            //Creation of the grid row
                            var viewElementRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                            // Each row is tied to this controller and takes the grid's IsVisible
                            // setting, so rows follow the same CustomSearchMode condition as the
                            // grid.
                            viewElementRow.Controller = this;
                            viewElementRow.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                            
                            {
                                // Five cells are added per row, in the same order as the header
                                // columns. Each cell's HeaderId must equal the Id of its header
                                // column for the cell to line up with its header.
                                var viewElementColumn = new MVCViewGridColumn(viewElementRow, null);
                                // Cell ids use a grdResultListtd_ prefix, which keeps them
                                // distinct from the header ids given as HeaderId on the next line.
                                viewElementColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
                                // This HeaderId equals the Id set on HeaderColumns[0].
                                viewElementColumn.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
                                viewElementColumn.Width = new Unit("40%");
                                viewElementRow.Columns.Add(viewElementColumn);
                                //View element MatchingResultName
                                {
                                    // Each cell's content comes from its own initializer. The
                                    // initializer receives the cell, the current item and the row
                                    // index, and returns one element that is added to that cell.
                                    var viewElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(viewElementColumn, item, rowIdxResultList);
                                    viewElementColumn.Elements.Add(viewElement);
                                }
                            }
                            {
                                var viewElementColumn = new MVCViewGridColumn(viewElementRow, null);
                                viewElementColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUserNameCol";
                                viewElementColumn.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUserNameCol";
                                // 15 percent, the same as the user-name header.
                                viewElementColumn.Width = new Unit("15%");
                                viewElementRow.Columns.Add(viewElementColumn);
                                //View element MatchingResultUserName
                                {
                                    // The user-name cell is filled by its initializer from the
                                    // same item and row index.
                                    var viewElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUserNameColMatchingResultUserNameElement(viewElementColumn, item, rowIdxResultList);
                                    viewElementColumn.Elements.Add(viewElement);
                                }
                            }
                            {
                                var viewElementColumn = new MVCViewGridColumn(viewElementRow, null);
                                viewElementColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTaskNameCol";
                                viewElementColumn.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTaskNameCol";
                                viewElementColumn.Width = new Unit("15%");
                                viewElementRow.Columns.Add(viewElementColumn);
                                //View element MatchingResultTaskName
                                {
                                    // The task-name cell is filled the same way, and its width
                                    // matches HeaderColumns[2].
                                    var viewElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTaskNameColMatchingResultTaskNameElement(viewElementColumn, item, rowIdxResultList);
                                    viewElementColumn.Elements.Add(viewElement);
                                }
                            }
                            {
                                var viewElementColumn = new MVCViewGridColumn(viewElementRow, null);
                                viewElementColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEmployeeView";
                                viewElementColumn.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmployeeView";
                                viewElementColumn.Width = new Unit("1%");
                                viewElementRow.Columns.Add(viewElementColumn);
                                //View element EmployeeViewLink
                                {
                                    // The view link sits in a 1 percent column whose header has no
                                    // text and no sort button.
                                    var viewElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmployeeViewEmployeeViewLinkElement(viewElementColumn, item, rowIdxResultList);
                                    viewElementColumn.Elements.Add(viewElement);
                                }
                            }
                            {
                                var viewElementColumn = new MVCViewGridColumn(viewElementRow, null);
                                viewElementColumn.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEmployeeEdit";
                                viewElementColumn.HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEmployeeEdit";
                                viewElementColumn.Width = new Unit("1%");
                                viewElementRow.Columns.Add(viewElementColumn);
                                //View element EmployeeEditLink
                                {
                                    // The edit link fills the last cell, which matches
                                    // HeaderColumns[4].
                                    var viewElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmployeeEditEmployeeEditLinkElement(viewElementColumn, item, rowIdxResultList);
                                    viewElementColumn.Elements.Add(viewElement);
                                }
                            }
                            
                            // The finished row, holding five cells, is returned to the grid's row
                            // creation.
                            return viewElementRow;
                        }
                    );
                    // Wraps the row callback in a collection row creator over
                    // Model.MatchingResult, typed on the result-set model and its value-node
                    // items, so the grid builds its rows from that node through the callback.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<EmployeeSearchQueryResultSetModelValueNode, EmployeeSearchQueryResultSetModel>(this.Model.MatchingResult, rowCreator);
                    // The node id is set only when MatchingResult is non-null and enabled;
                    // otherwise the node keeps whatever NodeId it already had.
                    if (ReferenceEquals(this.Model.MatchingResult, null) == false && this.Model.MatchingResult.IsEnabled)
                    {
                        // The identifier is built around the result node and named with the grid's
                        // Id, which links the model node to this grid element.
                        var elementNodeId = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
                        elementNodeId.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                        // NodeId is the one model property this method assigns directly.
                        this.Model.MatchingResult.NodeId = elementNodeId;
                    }
                }
                #endregion
            }
        }
        #endregion
    }
}
