/*
 * Builds the rows of a test flat tree from FlatTreeTestNode tags. GetChildNodes turns each entry
 * of Tag.Childs into a new creator whose ParentRow points back to this one, so the tree is
 * described one level per creator. GetHeaderNodes can put one header row in front of the children.
 * ConfigureRow makes every row draggable and lets it accept drops of the same row type. AddContent
 * shows the node code and filter, then five buttons that make Ajax calls to the current
 * controller's add and remove actions.
 */
using AlraBex.Mvc.ViewElements.Controllers;
using AlraBex.Mvc.ViewElements.RowCreatorModels.FlatTree;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlraBex.Mvc.ViewElements.RowCreators.FlatTree
{
    [Serializable]
    public class FlatTreeTestRowCreator : MVCViewFlatTreeRowCreator<FlatTreeTestNode>
    {
        /// <summary>
        /// Header rows are off by default.
        /// </summary>
        private BooleanValueWrapper _addHeaderRow = BooleanValueWrapper.FALSE;

        /// <summary>
        /// The setter turns null into FALSE, so with the FALSE initializer the getter never returns
        /// null.
        /// </summary>
        public BooleanValueWrapper AddHeaderRow
        {
            get { return _addHeaderRow; }
            set
            {
                if(value == null)
                {
                    _addHeaderRow = BooleanValueWrapper.FALSE;
                    return;
                }
                _addHeaderRow = value;
            }
        }

        /// <summary>
        /// Agrees with GetChildNodes, which returns one creator per entry in Tag.Childs.
        /// </summary>
        public override bool HasChildNodes()
        {
            return Tag.Childs.Count > 0;
        }

        /// <summary>
        /// Base configuration runs first so the settings below override it.
        /// </summary>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            base.ConfigureRow(row);

            row.Data.IsDraggable = (IValueWrapper<bool?>)BooleanValueWrapper.TRUE;

            // The same row type is listed below as the only accepted drop type, so rows can be
            // dropped only onto rows of this kind.
            row.Data.RowType = (IValueWrapper <string> )FlatTreeTestsController.FLAT_TREE_ROW_TYPE;

            // Rows are draggable from first render, and their children area accepts drops.
            row.EnableDragOnRender = (IValueWrapper<bool?>)BooleanValueWrapper.TRUE;
            ((MVCViewFlatTreeBaseData)row.Data).DroppableChildrens = (IValueWrapper<bool?>)BooleanValueWrapper.TRUE;
            ((MVCViewFlatTreeBaseData)row.Data).DroppableChildrensAcceptedTypes = (IList<IValueWrapper<string>>)new List<IValueWrapper<string>>()
            {
                (IValueWrapper<string>)FlatTreeTestsController.FLAT_TREE_ROW_TYPE
            };
        }

        /// <summary>
        /// Returns null rather than an empty list when no header is wanted.
        /// </summary>
        public override CustomList<IMVCViewFlatTreeRowCreator> GetHeaderNodes(MVCViewFlatTreeRowData rowData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> headerRows = null;

            if (AddHeaderRow.Value.Value)
            {
                headerRows = new CustomList<IMVCViewFlatTreeRowCreator>();
                // The header node copies this node's UniqueCode, which ties the header to the row
                // it precedes.
                var headerTag = new FlatTreeTestHeaderNode()
                {
                    UniqueCode = Tag.UniqueCode
                };

                var headerRow = new FlatTreeTestHeaderRowCreator()
                {
                    ParentRow = (IMVCViewFlatTreeRowCreator)this,
                    Tag = headerTag
                };

                headerRows.Add(headerRow);
            }
            return headerRows;
        }


        /// <summary>
        /// For a node with no children this returns an empty list, not null.
        /// </summary>
        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            var childRows = new CustomList<IMVCViewFlatTreeRowCreator>();

            if (Tag.Childs.Count > 0)
            {
                foreach (var c in Tag.Childs)
                {
                    // Children are always plain FlatTreeTestRowCreator instances with default
                    // AddHeaderRow. Settings of a derived creator or of this one's header flag are
                    // not passed down.
                    FlatTreeTestRowCreator childRow = new FlatTreeTestRowCreator()
                    {
                        ParentRow = (IMVCViewFlatTreeRowCreator)this,
                        Tag = c
                    };

                    childRows.Add(childRow);
                }
            }

            return childRows;
        }

        /// <summary>
        /// Builds the cell contents in order: the code span, the filter span, then the Add Above,
        /// Add Bellow, Add First, Add Last and Remove Line buttons.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            var ctrl = contentCell.Controller;

            // Replaces any child elements the cell already had.
            contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewElement e = new MVCViewSpan(null)
            {
                Text = new StringValueWrapper(Tag.UniqueCode),
                Title = new StringValueWrapper(Tag.UniqueCode)
            };

            // A null or empty filter is shown as NONE. For example, RowFilter "" renders as ,
            // Filter : "NONE", while "A" renders as , Filter : "A".
            string rowFilter = string.IsNullOrEmpty(Tag.RowFilter) ? "NONE" : Tag.RowFilter;
            MVCViewElement filterText = new MVCViewSpan(null)
            {
                Text = new StringValueWrapper(", Filter : \"" + rowFilter + "\""),
                Title = new StringValueWrapper(rowFilter)
            };

            // A row with no parent sends an empty string as ReferenceParentLine. Otherwise it
            // sends the parent tag's flat tree unique code.
            var parentId = this.ParentRow == null ? "" : ParentRow.GetTag().GetFlatTreeUniqueCode();
            var addAbove = new MVCViewButton(null)
            {
                Id = "TestRowCreatorAddAbove",
                Text = new StringValueWrapper("Add Above")
            };

            // Each trigger targets the area and controller of the cell's own controller, so the
            // actions are resolved on whichever controller renders the tree.
            addAbove.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = ctrl.AreaName,
                ControllerName = ctrl.ControllerName,
                ActionName = "AddAtAbove",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // The add actions identify the row by Tag.UniqueCode. Remove Line uses
                        // GetFlatTreeUniqueCode instead.
                        Name = "ReferenceLine",
                        Value = new StringValueWrapper(Tag.UniqueCode)
                    },
                    new MVCViewArgument()
                    {
                        Name = "ReferenceParentLine",
                        Value = new StringValueWrapper(parentId)
                    },

                    new MVCViewArgument()
                    {
                        Name = "newRowFilter",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => ctrl.GetViewElementInstance<MVCViewElement>("NewRowFilterList")
                        }
                    }
                }
            });

            // Same arguments as Add Above, sent to the AddAtBellow action.
            var addBellow = new MVCViewButton(null)
            {
                Id = "TestRowCreatorAddBellow",
                Text = new StringValueWrapper("Add Bellow")
            };

            addBellow.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = ctrl.AreaName,
                ControllerName = ctrl.ControllerName,
                ActionName = "AddAtBellow",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "ReferenceLine",
                        Value = new StringValueWrapper(Tag.UniqueCode)
                    },
                    new MVCViewArgument()
                    {
                        Name = "ReferenceParentLine",
                        Value = new StringValueWrapper(parentId)
                    },

                    new MVCViewArgument()
                    {
                        Name = "newRowFilter",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => ctrl.GetViewElementInstance<MVCViewElement>("NewRowFilterList")
                        }
                    }
                }
            });

            // Add First and Add Last send no ReferenceParentLine, only the reference row and the
            // new filter.
            var addFirst = new MVCViewButton(null)
            {
                Id = "TestRowCreatorAddFirst",
                Text = new StringValueWrapper("Add First")
            };

            addFirst.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = ctrl.AreaName,
                ControllerName = ctrl.ControllerName,
                ActionName = "AddAtFirst",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        // The newRowFilter value comes from a lambda, so the NewRowFilterList
                        // element is looked up through the controller when the argument is built,
                        // not when the button is created.
                        Name = "ReferenceLine",
                        Value = new StringValueWrapper(Tag.UniqueCode)
                    },

                    new MVCViewArgument()
                    {
                        Name = "newRowFilter",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => ctrl.GetViewElementInstance<MVCViewElement>("NewRowFilterList")
                        }
                    }
                }
            });

            var addLast = new MVCViewButton(null)
            {
                Id = "TestRowCreatorAddLast",
                Text = new StringValueWrapper("Add Last")
            };

            addLast.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = ctrl.AreaName,
                ControllerName = ctrl.ControllerName,
                ActionName = "AddAtLast",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "ReferenceLine",
                        Value = new StringValueWrapper(Tag.UniqueCode)
                    },

                    new MVCViewArgument()
                    {
                        Name = "newRowFilter",
                        Value = new MVCViewFormElementArgumentValue()
                        {
                            Element = () => ctrl.GetViewElementInstance<MVCViewElement>("NewRowFilterList")
                        }
                    }
                }
            });

            var removeLine = new MVCViewButton(null)
            {
                Id = "TestRowCreatorRemoveLine",
                Text = new StringValueWrapper("Remove Line")
            };
            // Remove Line sends only the row identifier and no filter or parent.
            removeLine.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = ctrl.AreaName,
                ControllerName = ctrl.ControllerName,
                ActionName = "RemoveLine",
                UseAjax = true,
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    {
                        Name = "LineIdentifier",
                        Value = new StringValueWrapper(Tag.GetFlatTreeUniqueCode())
                    },
                }
            });

            // The order of these Add calls sets the order of the elements in the cell.
            contentCell.ChildElements.Add(e);
            contentCell.ChildElements.Add(filterText);
            contentCell.ChildElements.Add(addAbove);
            contentCell.ChildElements.Add(addBellow);
            contentCell.ChildElements.Add(addFirst);
            contentCell.ChildElements.Add(addLast);
            contentCell.ChildElements.Add(removeLine);
        }
    }
}
