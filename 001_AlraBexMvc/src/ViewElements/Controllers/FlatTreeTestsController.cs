/*
 * Backs a test page for a flat tree view element. InitializeFlatTreeElement builds the tree once,
 * according to the current perspective, and keeps it in element data under FLAT_TREE_DATA_KEY;
 * later requests read it back from there. Each row action follows the same order. TryGetTreeData
 * loads the cached tree, TryGetReferenceData picks the container and anchor row, and a
 * Create…RowCreator helper builds a creator whose Tag is a FlatTreeTestNode numbered from the
 * Model.Rows counter. The action then inserts the creator with AddRow or AddRowAndExpand. Filter
 * triggers change both the tree and the AppliedFilters list, then re-render that list.
 */
using AlraBex.Mvc.ViewElements.Controllers.Generated;
using AlraBex.Mvc.ViewElements.RowCreators.FlatTree;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Mvc.ViewElements.RowCreatorModels.FlatTree;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    /// <summary>
    /// Controller for element FlatTreeTests
    /// </summary>
    public class FlatTreeTestsController : FlatTreeTestsControllerGenerated, IMVCViewFlatTreeDropEventController, IMVCViewFlatTreeController
    {

        #region Constants
        /// <summary>
        /// Key under which the tree data is stored in and read back from the element data
        /// container; InitializeFlatTreeElement and TryGetTreeData must use the same key.
        /// </summary>
        public const string FLAT_TREE_DATA_KEY = "FlatTreeDataKey";

        /// <summary>
        /// The only row type listed in DroppableChildrensAcceptedTypes for non-filtered trees, so
        /// drops of other row types are not accepted.
        /// </summary>
        public static StringValueWrapper FLAT_TREE_ROW_TYPE = new StringValueWrapper("FlatTreeRowTestRow");
        #endregion
        #region Local Variables
        /// <summary>
        /// Cached tree for the current controller instance; it stays null until TryGetTreeData or
        /// the TreeData setter fills it.
        /// </summary>
        private MVCViewFlatTreeData _treeData;

        /// <summary>
        /// Container that a new row is inserted into: either a row's data or the whole tree when no
        /// parent identifier is given.
        /// </summary>
        private MVCViewFlatTreeBaseData ReferenceData;

        /// <summary>
        /// Becomes ParentRow of newly built creators; null means the new row is top-level.
        /// </summary>
        private IMVCViewFlatTreeRowCreator ParentRowCreator;

        /// <summary>
        /// Anchor row whose Index positions inserts above or below, or the row targeted by
        /// RemoveLine.
        /// </summary>
        private MVCViewFlatTreeRowData ReferenceRowData;
        #endregion
        #region Properties

        /// <summary>
        /// Data for Flat Tree Element.
        /// Return base data for node Level, wich is Flat Tree Element itself.
        /// </summary>
        public MVCViewFlatTreeData TreeData
        {
            // Returns the cached value as is; callers that need data loaded must call
            // TryGetTreeData first.
            get { return _treeData ; }
            set { _treeData = value; }
        }
        #endregion
        #region Local Methods

        /// <summary>
        /// Try get tree data from element internal model container
        /// </summary>
        private void TryGetTreeData()
        {
            // Loads only once per instance. An existing value, including one set through the
            // property, is kept. The cast throws if the stored object is not an
            // MVCViewFlatTreeData.
            if (TreeData == null)
            {
                _treeData = (MVCViewFlatTreeData)GetElementData(FLAT_TREE_DATA_KEY);
            }
        }

        /// <summary>
        /// Try get ReferenceRowData, based on lineIdentifier from data tree.
        /// </summary>
        private void TryGetReferenceRowData(string lineIdentifier)
        {
            // An empty or null identifier clears the anchor instead of keeping one from an earlier
            // call, so RemoveLine can report that no row was found.
            if (!string.IsNullOrEmpty(lineIdentifier))
            {
                ReferenceRowData = TreeData.GetRowData(lineIdentifier);
            }
            else
            {
                ReferenceRowData = null;
            }
        }

        /// <summary>
        /// Try get reference data, based on referenceDataIdentifier.
        /// If not idetifier supplied the reference data will be the tree itself
        /// </summary>
        private void TryGetReferenceData(string referenceDataIdentifier)
        {
            // With an identifier, that row becomes the container and its own creator becomes the
            // parent of new rows, so they nest under it.
            if (!string.IsNullOrEmpty(referenceDataIdentifier))
            {
                ReferenceData = TreeData.GetRowData(referenceDataIdentifier);
                ParentRowCreator = ReferenceData.RowCreator;
            }
            else
            {
                // Without an identifier, the tree itself is the container and new rows get no
                // parent, so they are added at the top level.
                ReferenceData = TreeData;
                ParentRowCreator = null;
            }
        }

        /// <summary>
        /// Try get reference data, based on referenceDataIdentifier and referenceParentDataIdentifier.
        /// If not idetifier supplied to parent row the reference data will be the tree itself.
        /// Note that in this case both identifiers may be the same since referenceDataIdentifier may be the reference parent line itself.
        /// </summary>
        private void TryGetReferenceData(string referenceRowIdentifier, string ReferenceParentDataIdentifier)
        {
            // The anchor is looked up before the container is resolved. The parent identifier can
            // equal the row identifier when the anchor is itself the parent line.
            ReferenceRowData = TreeData.GetRowData(referenceRowIdentifier);
            TryGetReferenceData(ReferenceParentDataIdentifier);
        }
       
        /// <summary>
        /// Creates the flat tree test node.
        /// </summary>
        private FlatTreeTestNode CreateFlatTreeNode(string identifier)
        {
            // UniqueCode is the only field set here; callers pass the current Model.Rows counter
            // as text.
            FlatTreeTestNode result = new FlatTreeTestNode {UniqueCode = identifier};
            return result;
        }
        
        /// <summary>
        /// Creates the flat tree test node.
        /// </summary>
        private FlatTreeTestNode CreateFlatTreeNode(string identifier, string rowFilter)
        {
            // Builds on the single-argument overload and adds a row filter to the new node.
            FlatTreeTestNode result = CreateFlatTreeNode(identifier);
            result.RowFilter = rowFilter;
            return result;
        }

        /// <summary>
        /// Creates the flat tree Allways Expanded Row Creator.
        /// </summary>
        private FlatTreeAllwaysExpandedRowCreator CreateAllwaysExpandedFlatTreeRowCreator(IMVCViewFlatTreeRowCreator parentRow)
        {
            // Model.Rows is a running counter, and each node takes the next value as its code.
            // Starting at 4, this overload yields a parent with code "5" and one child with code
            // "6", and leaves the counter at 6.
            Model.Rows.Value = Model.Rows.Value + 1;
            FlatTreeTestNode node1 = CreateFlatTreeNode(Model.Rows.Value.Value.ToString());
            Model.Rows.Value = Model.Rows.Value + 1;
            node1.Childs.Add(CreateFlatTreeNode(Model.Rows.Value.Value.ToString()));
            // The node tree travels as Tag, so later actions can reach the node and its Childs
            // list through the creator.
            FlatTreeAllwaysExpandedRowCreator result = new FlatTreeAllwaysExpandedRowCreator {ParentRow = parentRow, Tag = node1};
            return result;
        }
        /// <summary>
        /// Creates the flat tree Allways Expanded Row Creator.
        /// </summary>
        private FlatTreeAllwaysExpandedRowCreator CreateAllwaysExpandedFlatTreeRowCreator(IMVCViewFlatTreeRowCreator parentRow, int numberChilds)
        {
            // Uses one counter increment for the parent plus one per child. With the counter at 10
            // and numberChilds 3, the codes are "11" for the parent and "12", "13", "14" for the
            // children. Zero or a negative count gives a childless node.
            Model.Rows.Value = Model.Rows.Value + 1;
            FlatTreeTestNode node1 = CreateFlatTreeNode(Model.Rows.Value.Value.ToString());
            if (numberChilds > 0)
            {
                for (int i = 0; i < numberChilds; i++)
                {
                    Model.Rows.Value = Model.Rows.Value + 1;
                    FlatTreeTestNode tmpNode = CreateFlatTreeNode(Model.Rows.Value.Value.ToString());
                    node1.Childs.Add(tmpNode);
                }
            }
            FlatTreeAllwaysExpandedRowCreator result = new FlatTreeAllwaysExpandedRowCreator { ParentRow = parentRow, Tag = node1 };
            return result;
        }

        /// <summary>
        /// Creates the flat tree Filtered Row Creator.
        /// </summary>
        private FlatTreeFilteredRowCreator CreateFilteredFlatTreeRowCreator(IMVCViewFlatTreeRowCreator parentRow, int numberChilds)
        {
            Model.Rows.Value = Model.Rows.Value + 1;
            FlatTreeTestNode node1 = CreateFlatTreeNode(Model.Rows.Value.Value.ToString());
            // Uses the filter chosen on the page when one is set; otherwise the node keeps its
            // default RowFilter.
            if (Model.NewRowFilter.HasValue)
            {
                node1.RowFilter = Model.NewRowFilter.Value;
            }
            if (numberChilds > 0)
            {
                for (int i = 0; i < numberChilds; i++)
                {
                    Model.Rows.Value = Model.Rows.Value + 1;
                    FlatTreeTestNode tmpNode = CreateFlatTreeNode(Model.Rows.Value.Value.ToString());
                    node1.Childs.Add(tmpNode);
                }
            }
            // The callers assign this to a FlatTreeTestRowCreator variable, so filtered creators
            // are handled like the other test creators, including Tag access.
            FlatTreeFilteredRowCreator result = new FlatTreeFilteredRowCreator { ParentRow = parentRow, Tag = node1 };
            return result;
        }
        /// <summary>
        /// Creates the flat tree row creator.
        /// </summary>
        /// <param name="parentRow">The parent row.</param>
        /// <returns></returns>
        private FlatTreeTestRowCreator CreateFlatTreeRowCreator(IMVCViewFlatTreeRowCreator parentRow)
        {
            // Uses exactly one counter value and creates no children.
            Model.Rows.Value = Model.Rows.Value + 1;
            FlatTreeTestNode node1 = CreateFlatTreeNode(Model.Rows.Value.Value.ToString());
            return new FlatTreeTestRowCreator { ParentRow = parentRow, Tag = node1 };
        }
        /// <summary>
        /// Creates the flat tree row creator.
        /// </summary>
        /// <param name="parentRow">The parent row.</param>
        /// <returns></returns>
        private FlatTreeTestRowCreator CreateFlatTreeRowCreator(IMVCViewFlatTreeRowCreator parentRow, int numberChilds)
        {
            // Counts codes the same way as the always-expanded overload, but returns the plain
            // test creator type.
            Model.Rows.Value = Model.Rows.Value + 1;
            FlatTreeTestNode node1 = CreateFlatTreeNode(Model.Rows.Value.Value.ToString());
            if (numberChilds > 0)
            {
                for (int i = 0; i < numberChilds; i++)
                {
                    Model.Rows.Value = Model.Rows.Value + 1;
                    FlatTreeTestNode tmpNode = CreateFlatTreeNode(Model.Rows.Value.Value.ToString());
                    node1.Childs.Add(tmpNode);
                }
            }
            return new FlatTreeTestRowCreator { ParentRow = parentRow, Tag = node1 };
        }

        #region "Model"
        /// <summary>
        /// Initializes the model internal.
        /// </summary>
        protected override void InitModelInternal()
        {
            // The five options Filter0 to Filter4 match the RowFilter values that
            // CreateFilteredFlatTreeData gives its five initial rows.
            base.InitModelInternal();
            Model.TreeFilters.Value.AddChildNode(new StringValueNode("Filter0"));
            Model.TreeFilters.Value.AddChildNode(new StringValueNode("Filter1"));
            Model.TreeFilters.Value.AddChildNode(new StringValueNode("Filter2"));
            Model.TreeFilters.Value.AddChildNode(new StringValueNode("Filter3"));
            Model.TreeFilters.Value.AddChildNode(new StringValueNode("Filter4"));
        }
        #endregion

        #region "Element functions"
        /// <summary>
        /// Trigger Filter
        /// </summary>
        protected override ActionResult AddFilterInternal()
        {
            // Loads the tree first, because the next line dereferences TreeData.
            TryGetTreeData();
            // The tree is filtered even when the filter is already listed. Only the AppliedFilters
            // list avoids duplicates.
            TreeData.AddFilterToTree(AddFilterFilter, this);
            // A new entry is added, and the list re-initialized and rendered into the response,
            // only when no applied filter already has the same value.
            if (Model.AppliedFilters.Value.FirstOrDefault(o => o.Value.Equals(AddFilterFilter)) == null)
            {
                Model.AppliedFilters.Value.AddChildNode(new StringValueNode(AddFilterFilter));
                this.InitializeAppliedFiltersListElement();
                using (var html = CreateHtmlTextWriter())
                {
                    _tblAppliedFiltersList.Render(html);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Trigger RemoveFilter
        /// </summary>
        protected override ActionResult RemoveFilterInternal()
        {
            TryGetTreeData();
            // Removes the filter from the tree first. The list is then changed and re-rendered
            // only if it had a matching entry.
            TreeData.RemoveFilterFromTree(RemoveFilterFilter, this);
            
            var itemToRemove = Model.AppliedFilters.Value.FirstOrDefault(o => o.Value.Equals(RemoveFilterFilter));
            if (itemToRemove != null)
            {
                Model.AppliedFilters.Value.RemoveChildNode(itemToRemove);
                this.InitializeAppliedFiltersListElement();
                using (var html = CreateHtmlTextWriter())
                {
                    _tblAppliedFiltersList.Render(html);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Trigger AddAtAbove
        /// </summary>
        protected override ActionResult AddAtAboveInternal()
        {
            // Initializes the new-row filter list before the row is built, so
            // CreateFilteredFlatTreeRowCreator can read Model.NewRowFilter.
            this.InitializeNewRowFilterListElement();

            TryGetTreeData();
            // Resolves both the anchor row and the container; the anchor's Index is the insert
            // position.
            TryGetReferenceData(this.AddAtAboveReferenceLine, this.AddAtAboveReferenceParentLine);
            FlatTreeTestRowCreator newCreator;
            // The filtered perspective always builds a childless filtered row. Otherwise
            // AllExpandedChildsRow chooses between an always-expanded row with one child and a
            // plain row.
            if (this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilteredTree)
            {
                newCreator = CreateFilteredFlatTreeRowCreator(ParentRowCreator, 0);
            }
            else
                if(Model.AllExpandedChildsRow.Value.Value)
                {
                   newCreator = CreateAllwaysExpandedFlatTreeRowCreator(ParentRowCreator, 1);
                }
                else
                {
                    newCreator = CreateFlatTreeRowCreator(ParentRowCreator);
                }
            if (this.Model.AddRowAndExpand.Value.Value)
            {
                // Inserting at the anchor's own Index places the new row before it. An anchor at
                // index 2 puts the new row at 2, and the anchor moves down.
                ReferenceData.AddRowAndExpand(newCreator, this.ReferenceRowData.Index, this);
            }
            else
            {
                ReferenceData.AddRow(newCreator, this.ReferenceRowData.Index, this);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Trigger AddAtBellow
        /// </summary>
        protected override ActionResult AddAtBellowInternal()
        {
            this.InitializeNewRowFilterListElement();

            TryGetTreeData();
            // Uses the same resolution as AddAtAbove; only the insert position below differs.
            TryGetReferenceData(this.AddAtBellowReferenceLine, this.AddAtBellowReferenceParentLine);
            FlatTreeTestRowCreator newCreator;
            if (this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilteredTree)
            {
                newCreator = CreateFilteredFlatTreeRowCreator(ParentRowCreator, 0);
            }
            else
            if (Model.AllExpandedChildsRow.Value.Value)
            {
                newCreator = CreateAllwaysExpandedFlatTreeRowCreator(ParentRowCreator, 1);
            }
            else
            {
                newCreator = CreateFlatTreeRowCreator(ParentRowCreator);
            }
            if (this.Model.AddRowAndExpand.Value.Value)
            {
                // Index + 1 places the new row right after the anchor. An anchor at index 2 puts
                // the new row at 3.
                ReferenceData.AddRowAndExpand(newCreator, this.ReferenceRowData.Index + 1, this);
            }
            else
            {
                ReferenceData.AddRow(newCreator, this.ReferenceRowData.Index + 1, this);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Trigger AddAtFirst
        /// </summary>
        protected override ActionResult AddAtFirstInternal()
        {
            this.InitializeNewRowFilterListElement();

            TryGetTreeData();
            // Only a container is resolved here; the position is fixed at 0, so no anchor row is
            // needed.
            TryGetReferenceData(this.AddAtFirstReferenceLine);
            FlatTreeTestRowCreator result;
            // A requested child count applies only to this insert. It is cleared below, so the
            // next add falls back to the default shape.
            if (this.Model.ChildRows.HasValue)
            {
                if (this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilteredTree)
                {
                    result = CreateFilteredFlatTreeRowCreator(ParentRowCreator, this.Model.ChildRows.Value.Value);
                }
                else
                    if (Model.AllExpandedChildsRow.Value.Value)
                    {
                        result = CreateAllwaysExpandedFlatTreeRowCreator(ParentRowCreator, this.Model.ChildRows.Value.Value);
                    }
                    else
                    {
                        result = CreateFlatTreeRowCreator(ParentRowCreator, this.Model.ChildRows.Value.Value);
                    }
                this.Model.ChildRows.Value = null;
            }
            else
            {
                if (this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilteredTree)
                {
                    result = CreateFilteredFlatTreeRowCreator(ParentRowCreator, 0);
                }
                else
                if (Model.AllExpandedChildsRow.Value.Value)
                {
                    // Without a child count, the single-argument always-expanded overload adds
                    // exactly one child, the filtered creator adds none, and the plain creator
                    // adds none.
                    result = CreateAllwaysExpandedFlatTreeRowCreator(ParentRowCreator);
                }
                else
                {
                    result = CreateFlatTreeRowCreator(ParentRowCreator);
                }
            }
            // Mirrors the new node into the parent node's Childs, so the Tag node tree follows the
            // row hierarchy. This happens only when the container is a row whose creator is a
            // FlatTreeTestRowCreator; the tree root has no node to update.
            if (this.ReferenceData is MVCViewFlatTreeRowData && this.ReferenceData.RowCreator is FlatTreeTestRowCreator)
            {
                var referenceRow = this.ReferenceData.RowCreator as FlatTreeTestRowCreator;
                referenceRow.Tag.Childs.Add(result.Tag);
            }
            
            if (this.Model.AddRowAndExpand.Value.Value)
            {
                // Position 0 makes the new row the first child of the container.
                ReferenceData.AddRowAndExpand(result, 0, this);
            }
            else
            {
                ReferenceData.AddRow(result, 0, this);
            }

            #region Demo del comando CleanTree
            // Builds an open-popup trigger for the CleanTree action of this area and controller
            // and renders it into the response. The condition is a ChildRows value of -666.
            if (Model.ChildRows.HasValue && Model.ChildRows.Value == -666)
            {
                MVCViewElementOpenPopupViewTrigger trigger = new MVCViewElementOpenPopupViewTrigger();
                trigger.ActionName = "CleanTree";
                trigger.AreaName = this.AreaName;
                trigger.ControllerName = this.ControllerName;
                using (var html = CreateHtmlTextWriter())
                {
                    trigger.Render(null, html, "");
                }
            }
            #endregion

            return new EmptyResult();
        }
        /// <summary>
        /// Trigger AddAtLast
        /// </summary>
        protected override ActionResult AddAtLastInternal()
        {
            this.InitializeNewRowFilterListElement();

            TryGetTreeData();
            // Like AddAtFirst, but the insert position is computed from the container's current
            // children.
            TryGetReferenceData(this.AddAtLastReferenceLine);
            FlatTreeTestRowCreator result;
            if (this.Model.ChildRows.HasValue)
            {
                if (this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilteredTree)
                {
                    result = CreateFilteredFlatTreeRowCreator(ParentRowCreator, this.Model.ChildRows.Value.Value);
                }
                else
                    if (Model.AllExpandedChildsRow.Value.Value)
                    {
                        result = CreateAllwaysExpandedFlatTreeRowCreator(ParentRowCreator, this.Model.ChildRows.Value.Value);
                    }
                    else
                    {
                        result = CreateFlatTreeRowCreator(ParentRowCreator, this.Model.ChildRows.Value.Value);
                    }
                this.Model.ChildRows.Value = null;
            }
            else
            {
                if (this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilteredTree)
                {
                    result = CreateFilteredFlatTreeRowCreator(ParentRowCreator, 0);
                }
                else
                if (Model.AllExpandedChildsRow.Value.Value)
                {
                    result = CreateAllwaysExpandedFlatTreeRowCreator(ParentRowCreator);
                }
                else
                {
                    result = CreateFlatTreeRowCreator(ParentRowCreator);
                }
            }
            if (this.ReferenceData is MVCViewFlatTreeRowData && this.ReferenceData.RowCreator is FlatTreeTestRowCreator)
            {
                var referenceRow = this.ReferenceData.RowCreator as FlatTreeTestRowCreator;
                referenceRow.Tag.Childs.Add(result.Tag);
            }
            // Appends after the last child. With 3 child rows the index is 3. A null AllChildRows
            // list means the container is empty, so the row goes at 0.
            int index = ReferenceData.AllChildRows != null ? ReferenceData.AllChildRows.Count: 0;
            if (this.Model.AddRowAndExpand.Value.Value)
            {
                ReferenceData.AddRowAndExpand(result, index, this);
            }
            else
            {
                ReferenceData.AddRow(result, index, this);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Trigger RemoveLine
        /// </summary>
        protected override ActionResult RemoveLineInternal()
        {
            TryGetTreeData();
            // A null or empty identifier leaves the anchor null, which takes the warning branch
            // below.
            TryGetReferenceRowData(this.RemoveLineLineIdentifier);
            if (ReferenceRowData != null)
            {
                // Detaches the node from its parent's Childs before the row is removed, so the Tag
                // node tree stays in step with the rows. Top-level rows have no parent node to
                // update.
                if (ReferenceRowData.RowCreator.ParentRow!=null && ReferenceRowData.RowCreator.ParentRow is FlatTreeTestRowCreator)
                {
                    var parentRow = ReferenceRowData.RowCreator.ParentRow as FlatTreeTestRowCreator;
                    parentRow.Tag.Childs.Remove(ReferenceRowData.RowCreator.GetTag() as FlatTreeTestNode);
                }

                // Removal goes through the tree rather than a parent row, so it works for rows at
                // any depth.
                TreeData.RemoveRow(ReferenceRowData, this);
                Messages.Add(new MVCViewMessage() { Text = "Row Removed!", MessageType = MessageType.Info });
            }
            else
            {
                Messages.Add(new MVCViewMessage() { Text = "Row not found. No Row Removed!", MessageType = MessageType.Warning });
            }
            // The outcome message is added first, then the base implementation supplies the action
            // result.
            return base.RemoveLineInternal();
        }
        #endregion
        #endregion
        /// <summary>
        /// Creates the filtered flat tree data.
        /// </summary>
        /// <returns></returns>
        private MVCViewFlatTreeData CreateFilteredFlatTreeData()
        {
            // Tree filters are turned on, so the RowFilter of each row decides what stays visible.
            MVCViewFlatTreeData treeData1 = new MVCViewFlatTreeData();
            treeData1.UseTreeFilters = BooleanValueWrapper.TRUE;
            // Resets the counter so the five top-level rows get codes "1" to "5".
            Model.Rows.Value = 0;
            for (int i = 0; i < 5; i++)
            {
                FlatTreeTestRowCreator creator = CreateFilteredFlatTreeRowCreator(null, 0);
                // Replaces any filter taken from Model.NewRowFilter, so row i always carries
                // "Filter" + i, matching the options set in InitModelInternal.
                creator.Tag.RowFilter = "Filter" + i;
                creator.AddHeaderRow = BooleanValueWrapper.TRUE;
                treeData1.AddItem(creator);
            }
            return treeData1;
        }
        /// <summary>
        /// Each time Html Element is created this method is invoked
        /// Initialize internal element properties.
        /// Use this method to initialize popup properties, triggers events, viewchooser etc.
        /// THIS METHOD INITIALIZES THE ELEMENT EVERY REQUEST... CONSIDER THIS BEFORE ADDING TO MUCH HEAVY LOAD FOR THIS METHOD FUNCTIONALITY
        /// </summary>
        public override void InitializeFlatTreeElement()
        {
            base.InitializeFlatTreeElement();
            MVCViewFlatTreeData data = null;
            // The tree is built only when element data has none, so later requests reuse the
            // stored tree and keep the rows added by earlier actions.
            if (!HasElementData(FLAT_TREE_DATA_KEY))
            {
                if (this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilteredTree)
                {
                    data = CreateFilteredFlatTreeData();
                }
                else
                {
                    // Any perspective other than FilteredTree gets a sortable tree that accepts
                    // dropped children of FLAT_TREE_ROW_TYPE. Only FilledTree adds initial rows;
                    // other perspectives start empty.
                    data = new MVCViewFlatTreeData();
                    data.EnableSort = BooleanValueWrapper.TRUE;
                    data.DroppableChildrens = BooleanValueWrapper.TRUE;
                    data.DroppableChildrensAcceptedTypes = new List<IValueWrapper<string>>() { FLAT_TREE_ROW_TYPE };
                    // An always-expanded tree hides the expand/collapse-all control, since its
                    // rows are not collapsed.
                    if (Model.AllwaysExpandedTree.Value.Value)
                    {
                        data.ShowExpandCollapseAll = BooleanValueWrapper.FALSE;
                        data.AllwaysExpanded = BooleanValueWrapper.TRUE;
                    }

                    // Resets the counter for a fresh tree. Always-expanded mode uses codes 1 to 20
                    // for five rows with three children each, and then 21 and 22 for the extra
                    // row. Otherwise the rows use codes 1 to 5, and the extra row uses 6 and 7.
                    Model.Rows.Value = 0;
                    if (this.Model.CurrentPerspective == FlatTreeTestsPerspectiveEnum.FilledTree)
                    {
                        for (int i = 0; i < 5; i++)
                        {
                            FlatTreeTestRowCreator creator;
                            if (Model.AllwaysExpandedTree.Value.Value)
                            {
                                creator = CreateFlatTreeRowCreator(null, 3);
                            }
                            else
                            {
                                creator = CreateFlatTreeRowCreator(null);
                            }
                            creator.AddHeaderRow = BooleanValueWrapper.TRUE;
                            data.AddItem(creator);
                        }

                        //Add a always expanded row
                        FlatTreeAllwaysExpandedRowCreator creator2 = CreateAllwaysExpandedFlatTreeRowCreator(null);
                        data.AddItem(creator2);
                    }
                }
                AddElementData(FLAT_TREE_DATA_KEY, data); 
            }
            else
            {
                data = (MVCViewFlatTreeData)GetElementData(FLAT_TREE_DATA_KEY);
            }
            // Binds the view element to the stored tree by key on each request, whether the tree
            // was just built or reused.
            _fltFlatTree.DataKey = data.Key;
        }
        #region Movments Consequences
        /// <summary>
        /// Handles row moves from the drop-event interface; nothing here changes the tree data or
        /// the Tag nodes.
        /// </summary>
        public void OnRowMoved(string objectId, string objectParentId, string objectType, string destObjectId, string destObjectParentId, string destObjectType)
        {

        }
        /// <summary>
        /// Handles objects dropped into the tree from the drop-event interface; no row or node is
        /// created here.
        /// </summary>
        public void OnObjectAdded(string objectId, string objectParentId, string objectType, string destObjectId, string destObjectParentId, string destObjectType)
        {
        }
        #endregion

        /// <summary>
        /// Returns an empty result, so an expand change sends no extra content.
        /// </summary>
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Returns an empty result for check changes; the tree data is not read or changed.
        /// </summary>
        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey)
        {
            return new EmptyResult();
        }

        /// <summary>
        /// Runs before a single row expands; no child rows are added here.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey)
        {
        }

        /// <summary>
        /// Runs before expand-all; it takes no row data and changes nothing.
        /// </summary>
        public void OnBeforeExpandAll(string contextKey)
        {
        }
    }
}
