    /*
     * Builds, once per controller instance, the view elements of the filtered-tree screen: a
     * select listing the strings in Model.TreeFilters, Add and Remove buttons that post the
     * selected value by AJAX to the AddFilter and RemoveFilter actions, an "Applied Filters"
     * label, and a table that repeats one row per entry in Model.AppliedFilters. Each Initialize
     * method creates its element only when the backing field is still null, then stores it in
     * ViewData under its id so the view can find it. The buttons read the select through a lambda,
     * so they use whatever _selTreeFilters holds when the argument is evaluated. The table
     * initializer calls the repeater initializer, whose per-row creator calls the row initializer,
     * which calls the cell initializer.
     */
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Web.Mvc;
    using AlraBex.Mvc.ViewElements.Models;

    namespace AlraBex.Mvc.ViewElements.Controllers.Generated
    {
        public abstract partial class FlatTreeTestsControllerGenerated : AlraBexControllerBase<FlatTreeTestsModel>
        {
            /// <summary>
            /// Performs the initialization of the selTreeFilters element
            /// </summary>
            public virtual void InitializeTreeFiltersElement()
            {
                // The null check makes repeated calls reuse the existing select and skip
                // re-registering it in ViewData.
                if (_selTreeFilters == null)
                {
                    // One wrapper holding String.Empty is shared by HelpText and Title.
                    StringValueWrapper empty = new StringValueWrapper(String.Empty);
                    // IsVisible is a delegate, so Model.CurrentPerspective is checked each time
                    // visibility is read and the select shows only in the FilteredTree
                    // perspective; the item creator turns each string node of Model.TreeFilters
                    // into an option that uses the node as both its text and its value, so the
                    // posted value matches what is shown.
                    this._selTreeFilters = new MVCViewSelect("AlraBex.ViewElements.FlatTreeTests.selTreeFilters")
                    {
                        Controller = this,
                        Id = @"selTreeFilters",
                        Name = @"selTreeFilters",
                        IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => Object.Equals(Model.CurrentPerspective, FlatTreeTestsPerspectiveEnum.FilteredTree)),
                        HelpText = empty,
                        Title = empty,
                        LoadMSDropdownScript = false,
                        DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                        ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, String>(this.Model.TreeFilters, new MVCViewOptionCreator<StringValueNode>((itemTreeFilters) => new MVCViewOption(null) { Text = itemTreeFilters, Value = itemTreeFilters }))
                    };
                    // The ViewData key is the same as the element Id.
                    ViewData["selTreeFilters"] = this._selTreeFilters;
                }
            }

            /// <summary>
            /// Performs the initialization of the btnAddFilter element
            /// </summary>
            public virtual void InitializeAddFilterElement()
            {
                if (_btnAddFilter == null)
                {
                    // Despite its name, this wrapper holds the "Add Filter" caption and is shared
                    // by help text, title and button text.
                    StringValueWrapper empty = new StringValueWrapper("Add Filter");
                    this._btnAddFilter = new MVCViewButton("AlraBex.ViewElements.FlatTreeTests.btnAddFilter")
                    {
                        Controller = this,
                        Id = @"btnAddFilter",
                        IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => Object.Equals(Model.CurrentPerspective, FlatTreeTestsPerspectiveEnum.FilteredTree)),
                        HelpText = empty,
                        Title = empty,
                        Text = empty
                    };
                    // When the text is a format wrapper, each of its values is written into
                    // data-sentencevalues as a pair with an empty key; a value that has none
                    // becomes an empty string, so values "a" and none give
                    // [{key:"",value:"a"},{key:"",value:""}].
                    if (_btnAddFilter.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<Object>();
                        var textSentence = (_btnAddFilter.Text as StringFormatValueWrapper);
                        foreach(var sentenceVal in textSentence.Values)
                        {
                            sentenceValues.Add(new { key = String.Empty, value = (sentenceVal.HasValue ? sentenceVal.Value : String.Empty) });
                        }
                        _btnAddFilter.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    // Clicking posts by AJAX to the ViewElements area, FlatTreeTests controller,
                    // AddFilter action, blocking the form while the call runs, and sends the
                    // select's current value as the URI-encoded argument "filter".
                    this._btnAddFilter.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = "ViewElements",
                        ControllerName = "FlatTreeTests",
                        ActionName = @"AddFilter",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Name = @"filter",
                            Value = new MVCViewFormElementArgumentValue(){ Element = () => _selTreeFilters, AddEncodeUri = true }
                        })
                    });
                    // Registration in ViewData happens before the service action configuration
                    // call below.
                    ViewData["btnAddFilter"] = this._btnAddFilter;
                    // The key "FlatTreeTests.AddFilter" matches the controller and action that the
                    // click trigger calls.
                    GetServiceActionConfiguration(new string[] { "FlatTreeTests.AddFilter" }, this._btnAddFilter);
                }
            }

            /// <summary>
            /// Performs the initialization of the btnRemoveFilter element
            /// </summary>
            public virtual void InitializeRemoveFilterElement()
            {
                if (_btnRemoveFilter == null)
                {
                    // Same pattern as the Add button, with the caption "Remove Filter" shared by
                    // help text, title and text.
                    StringValueWrapper empty = new StringValueWrapper("Remove Filter");
                    this._btnRemoveFilter = new MVCViewButton("AlraBex.ViewElements.FlatTreeTests.btnRemoveFilter")
                    {
                        Controller = this,
                        Id = @"btnRemoveFilter",
                        IsVisible = new DelegateValueWrapper<Nullable<Boolean>>(() => Object.Equals(Model.CurrentPerspective, FlatTreeTestsPerspectiveEnum.FilteredTree)),
                        HelpText = empty,
                        Title = empty,
                        Text = empty
                    };
                    // Serializes format values into data-sentencevalues exactly as for the Add
                    // button.
                    if (_btnRemoveFilter.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<Object>();
                        var textSentence = (_btnRemoveFilter.Text as StringFormatValueWrapper);
                        foreach(var sentenceVal in textSentence.Values)
                        {
                            sentenceValues.Add(new { key = String.Empty, value = (sentenceVal.HasValue ? sentenceVal.Value : String.Empty) });
                        }
                        _btnRemoveFilter.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    // Posts the same "filter" argument taken from the select, but to the
                    // RemoveFilter action.
                    this._btnRemoveFilter.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = "ViewElements",
                        ControllerName = "FlatTreeTests",
                        ActionName = @"RemoveFilter",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Post,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Name = @"filter",
                            Value = new MVCViewFormElementArgumentValue(){ Element = () => _selTreeFilters, AddEncodeUri = true }
                        })
                    });
                    ViewData["btnRemoveFilter"] = this._btnRemoveFilter;
                    // The key "FlatTreeTests.RemoveFilter" matches the action this button's
                    // trigger calls.
                    GetServiceActionConfiguration(new string[] { "FlatTreeTests.RemoveFilter" }, this._btnRemoveFilter);
                }
            }

            /// <summary>
            /// Performs the initialization of the spnAppliedFiltesLabel element
            /// </summary>
            public virtual void InitializeAppliedFiltesLabelElement()
            {
                if (_spnAppliedFiltesLabel == null)
                {
                    // The wrapper holds the caption "Applied Filters"; no IsVisible is set on this
                    // span, unlike the select and buttons.
                    StringValueWrapper empty = new StringValueWrapper("Applied Filters");
                    this._spnAppliedFiltesLabel = new MVCViewSpan("AlraBex.ViewElements.FlatTreeTests.spnAppliedFiltesLabel")
                    {
                        Controller = this,
                        Id = @"spnAppliedFiltesLabel",
                        HelpText = empty,
                        Title = empty,
                        Text = empty
                    };
                    // Same data-sentencevalues serialization as the buttons, applied to the span
                    // text.
                    if (_spnAppliedFiltesLabel.Text is StringFormatValueWrapper)
                    {
                        var sentenceValues = new List<Object>();
                        var textSentence = (_spnAppliedFiltesLabel.Text as StringFormatValueWrapper);
                        foreach(var sentenceVal in textSentence.Values)
                        {
                            sentenceValues.Add(new { key = String.Empty, value = (sentenceVal.HasValue ? sentenceVal.Value : String.Empty) });
                        }
                        _spnAppliedFiltesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }
                    ViewData["spnAppliedFiltesLabel"] = this._spnAppliedFiltesLabel;
                }
            }

            /// <summary>
            /// Performs the initialization of the tblAppliedFiltersList element
            /// </summary>
            public virtual void InitializeAppliedFiltersListElement()
            {
                if (_tblAppliedFiltersList == null)
                {
                    // The table field is assigned before the repeater is initialized, because the
                    // repeater reads _tblAppliedFiltersList as its ParentElement.
                    this._tblAppliedFiltersList = new MVCViewTable(null)
                    {
                        Controller = this,
                        Id = @"tblAppliedFiltersList"
                    };
                    this._tblAppliedFiltersList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // If the repeater field is already set, this call does nothing and the
                    // existing repeater is added as the child.
                    InitializeAppliedFiltersListAppliedFiltersRepElement();
                    // The repeater is the table's only child element; rows come from the repeater,
                    // not from this collection.
                    this._tblAppliedFiltersList.ChildElements.Add(_tblAppliedFiltersListRptAppliedFiltersRep);
                    ViewData["tblAppliedFiltersList"] = this._tblAppliedFiltersList;
                }
            }

            /// <summary>
            /// Performs the initialization of the tblAppliedFiltersList_rptAppliedFiltersRep element
            /// </summary>
            public virtual void InitializeAppliedFiltersListAppliedFiltersRepElement()
            {
                if (this._tblAppliedFiltersListRptAppliedFiltersRep == null)
                {
                    // ValueNode is a lambda, so Model.AppliedFilters is read each time the
                    // repeater asks for its data.
                    this._tblAppliedFiltersListRptAppliedFiltersRep = new MVCViewRepeater(null)
                    {
                        Controller = this,
                        Id = @"tblAppliedFiltersList_rptAppliedFiltersRep",
                        ValueNode = () => Model.AppliedFilters,
                        ParentElement = this._tblAppliedFiltersList
                    };
                    // For each row index and string node, the creator builds one repeater element
                    // holding one item, and that item holds one table row.
                    MVCViewRepeaterElementCreator<StringValueNode> rptElementCreator = (int rowIdxAppliedFiltersRep, StringValueNode item) =>
                    {
                        MVCViewRepeaterElement rptElement = new MVCViewRepeaterElement(this._tblAppliedFiltersListRptAppliedFiltersRep, rowIdxAppliedFiltersRep, null)
                        {
                            Controller = this
                        };

                        MVCViewRepeaterElementItem rptItem = new MVCViewRepeaterElementItem(rptElement, null)
                        {
                            ParentElement = rptElement
                        };

                        rptElement.Items.Add(rptItem);
                        // The row index is passed so each row gets a distinct id; index 2 gives
                        // "tblAppliedFiltersList_rptAppliedFiltersRep_rpteAppliedFiltersElems_trFilterRow_2".
                        var tblAppliedFiltersListRptAppliedFiltersRepAppliedFiltersElemsFilterRow = InitializeAppliedFiltersListAppliedFiltersRepAppliedFiltersElemsFilterRowElement(rptItem, item, rowIdxAppliedFiltersRep);
                        rptItem.Elements.Add(tblAppliedFiltersListRptAppliedFiltersRepAppliedFiltersElemsFilterRow);
                        return rptElement;
                    };
                    // Unlike ValueNode, Model.AppliedFilters is evaluated here, so the element
                    // creator is bound to the collection the model holds at this moment.
                    this._tblAppliedFiltersListRptAppliedFiltersRep.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<StringValueNode,String>(Model.AppliedFilters, rptElementCreator);
                    // The node identifier is set only when AppliedFilters exists and is enabled;
                    // otherwise the node keeps whatever NodeId it had.
                    if (!object.ReferenceEquals(Model.AppliedFilters, null) && Model.AppliedFilters.IsEnabled)
                    {
                        // The identifier is named after the repeater Id, which ties the model
                        // collection to this repeater.
                        var rptNodeId = new MVCViewElementNodeIdentifier(Model.AppliedFilters) { Name = _tblAppliedFiltersListRptAppliedFiltersRep.Id };
                        Model.AppliedFilters.NodeId = rptNodeId;
                    }
                }
            }

            /// <summary>
            /// Performs the initialization of the tblAppliedFiltersList_rptAppliedFiltersRep_rpteAppliedFiltersElems_trFilterRow element
            /// </summary>
            public virtual MVCViewTableRow InitializeAppliedFiltersListAppliedFiltersRepAppliedFiltersElemsFilterRowElement(MVCViewElement parent, StringValueNode item, int rowIdxAppliedFiltersRep)
            {
                // The row's parent is the repeater item passed in, and its id ends with the row
                // index so rows stay distinct.
                MVCViewTableRow row = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = String.Format("tblAppliedFiltersList_rptAppliedFiltersRep_rpteAppliedFiltersElems_trFilterRow_{0}", rowIdxAppliedFiltersRep),
                    ParentElement = parent
                };
                // Each row gets a fresh cell collection holding exactly one cell.
                row.Cells = new MVCViewTableCellCollection();
                // The cell is built with this row as its parent and with the same item and row
                // index.
                MVCViewTableCell cell0 = InitializeAppliedFiltersListAppliedFiltersRepAppliedFiltersElemsFilterRowFilterCellElement(row, item, rowIdxAppliedFiltersRep);
                row.Cells.Add(cell0);
                return row;
            }
        }
    }
