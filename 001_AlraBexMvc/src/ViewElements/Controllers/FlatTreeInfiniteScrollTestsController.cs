/*
 * Serves a test flat tree of generated nodes that loads its root rows page by page through
 * infinite scroll and lets rows be inserted first, last, above or below a given row.
 * InitModelInternal fills the model with MaxRootRowsCount root nodes. InitializeTreeElement builds
 * the tree data once, with the first 20 roots as row creators, and stores it under
 * FLAT_TREE_DATA_KEY. GetTreeNodes then hands out later roots by the index range the scroll data
 * reports. Each add operation loads the stored tree data, then resolves the reference row, then
 * inserts a new node into the model list and the matching row creator into the tree at the same
 * index, passing state through instance fields.
 */
using System;
using System.Web.Mvc;
using AlraBex.Mvc.ViewElements.RowCreators.FlatTree;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlraBex.Mvc.ViewElements.RowCreatorModels;
using AlraBex.Mvc.ViewElements.RowCreatorModels.FlatTree;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    ////--- Class: FlatTreeInfiniteScrollTestsController
    ////---------------------------------------------------------------------
	public class FlatTreeInfiniteScrollTestsController : AlraBex.Mvc.ViewElements.Controllers.Generated.FlatTreeInfiniteScrollTestsControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewInfiniteScrollFlatTreeController
	{
        ////--- Constants
        ////-----------------------------------------------------------------
        public static int MaxRootRowsCount = 50;
        /// <summary>
        /// Key under which the tree data is stored with AddElementData and read back by
        /// GetElementData, so every request of this element finds the same tree.
        /// </summary>
        public const string FLAT_TREE_DATA_KEY = "FlatTreeDataKey";
        /// <summary>
        /// Child count passed to every generated node, both the initial roots and the rows created
        /// by the add operations.
        /// </summary>
        public static int ChildRowsMaxCount = 20;
        ////--- Protected attributes
        ////-----------------------------------------------------------------
        private MVCViewFlatTreeData _treeData = null;

        /// <summary>
        /// Scratch state filled by the TryGet helpers and the add operations: the tree or row that
        /// receives a new row, and that target's row creator.
        /// </summary>
        private MVCViewFlatTreeBaseData ReferenceData = null;
        private IMVCViewFlatTreeRowCreator ParentRowCreator = null;
        /// <summary>
        /// Row resolved by TryGetReferenceRowData from a request identifier, or null when the
        /// identifier is empty.
        /// </summary>
        private MVCViewFlatTreeRowData ReferenceRowData = null;

        //// --- Properties
        ////-----------------------------------------------------------------
        public MVCViewFlatTreeData TreeData {
            // Null until TryGetTreeData loads it from element data; the add operations read it
            // through this property.
            get { return _treeData; }
            set { _treeData = value; }
        }

        #region Overrides

        /// <summary>
        /// Runs the base initialisation first, then appends MaxRootRowsCount root nodes with codes
        /// "0" to "49" at the default count, each at depth 2.
        /// </summary>
        protected override void InitModelInternal()
        {
            base.InitModelInternal();

            for (int i = 0; i < MaxRootRowsCount; i++)
            {
                Model.RootRowModels.Add(new FlatTreeTestNode(i.ToString(), ChildRowsMaxCount, 2));
            }
        }

        #endregion

        /// <summary>
        /// Loads only when the field is still null, so repeated calls in one instance reuse the
        /// first lookup. It must run before either row lookup helper, which both read TreeData.
        /// </summary>
        private void TryGetTreeData()
        {
            if (TreeData == null)
            {
                _treeData = (MVCViewFlatTreeData)GetElementData(FLAT_TREE_DATA_KEY);
            }
        }

        /// <summary>
        /// A non-empty identifier targets that row and records its creator as parent. An empty or
        /// null one targets the whole tree with no parent creator.
        /// </summary>
        private void TryGetReferenceData(string referenceDataIdentifier)
        {
            if (!string.IsNullOrEmpty(referenceDataIdentifier))
            {
                ReferenceData = TreeData.GetRowData(referenceDataIdentifier);
                ParentRowCreator = ReferenceData.RowCreator;
            }
            else
            {
                ReferenceData = TreeData;
                ParentRowCreator = null;
            }
        }

        /// <summary>
        /// An empty or null identifier leaves ReferenceRowData null, which the add operations treat
        /// as "insert at root level".
        /// </summary>
        private void TryGetReferenceRowData(string lineIdentifier)
        {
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
        /// Builds the tree data only on the first call for this element. Later calls reuse the
        /// stored instance, so settings and rows added earlier are kept.
        /// </summary>
        public override void InitializeTreeElement() {
            base.InitializeTreeElement();

			MVCViewFlatTreeData treeData = null;
            if (!HasElementData(FLAT_TREE_DATA_KEY)) {
                treeData = new MVCViewFlatTreeData();

                // Sorting and dragging children onto rows are turned off, and paging is set to
                // infinite scroll, the same settings ConfigureTreePagingData applies.
                treeData.EnableSort = BooleanValueWrapper.FALSE;
                treeData.DroppableChildrens = BooleanValueWrapper.FALSE;

                treeData.UsePaging = BooleanValueWrapper.TRUE;
                treeData.PagingType = FlatTreePagingType.INFINITE_SCROLL;

                // Only the first 20 of the model's roots become rows up front; the rest arrive
                // through GetTreeNodes as the user scrolls.
                for (int i = 0; i < 20; i++)
                {
                    FlatTreeInfiniteScrollRowCreator rowCreator = new FlatTreeInfiniteScrollRowCreator()
                    {
                        ParentRow = null,
                        Tag = Model.RootRowModels[i]
                    };

                    treeData.AddItem(rowCreator);
                }

                AddElementData(FLAT_TREE_DATA_KEY, treeData);
            }
            else {
                treeData = (MVCViewFlatTreeData)GetElementData(FLAT_TREE_DATA_KEY);
            }

			// Binds the tree control to the stored data by its key, whether the data was just
			// created or read back.
			this._fltTree.DataKey = treeData.Key;
		}

        /// <summary>
        /// These tree event callbacks do nothing, and the result-returning ones answer with an
        /// empty result.
        /// </summary>
        public void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey) {
        }
		public void OnBeforeExpandAll(string contextKey) {
        }
        public ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey) {
            return new EmptyResult();
        }
        public ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey) {
            return new EmptyResult();
        }
        ActionResult IMVCViewPaginatedFlatTreeController.OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey) {
            return new EmptyResult();
        }

        void IMVCViewPaginatedFlatTreeController.ConfigureTreePagingData(MVCViewFlatTreeData treeData)
        {
            treeData.UsePaging = BooleanValueWrapper.TRUE;
            treeData.PagingType = FlatTreePagingType.INFINITE_SCROLL;
        }

        void IMVCViewPaginatedFlatTreeController.AddTreePagingData(MVCViewFlatTreeData treeData)
        {
            // The total reported to the pager is the static root count, 50 by default, not the
            // current length of Model.RootRowModels.
            treeData.PagingData.TotalRecordsCount = MaxRootRowsCount;
        }

        /// <summary>
        /// Returns an empty list unless the tree uses infinite scroll. Otherwise it wraps model
        /// roots from start inclusive to end exclusive; for start 20 and end 40 it yields the 20
        /// creators for roots 20 to 39, all with no parent row.
        /// </summary>
        CustomList<IMVCViewFlatTreeRowCreator> IMVCViewInfiniteScrollFlatTreeController.GetTreeNodes(MVCViewFlatTreeData treeData)
        {
            CustomList<IMVCViewFlatTreeRowCreator> rowCreators = new CustomList<IMVCViewFlatTreeRowCreator>();
            if (treeData.PagingType == FlatTreePagingType.INFINITE_SCROLL)
            {
                MVCViewFlatTreeInfiniteScrollData scrollingData = treeData.PagingData as MVCViewFlatTreeInfiniteScrollData;
                int start = scrollingData.GetNextStartIndex();
                int end = scrollingData.GetNextEndIndex();

                for (int i = start; i < end; i++)
                {
                    FlatTreeTestRowCreator treeRow = new FlatTreeInfiniteScrollRowCreator()
                    {
                        ParentRow = null,
                        Tag = Model.RootRowModels[i]
                    };
                    rowCreators.Add(treeRow);
                }
            }
            return rowCreators;
        }

        /// <summary>
        /// Builds a node and inserts it into the model at idx, under parentNode or among the roots
        /// when parentNode is null. The code is taken from the count before the insert: a parent
        /// "3" with 20 children gives "3_20", and 50 roots give "50".
        /// </summary>
        private FlatTreeTestNode CreateFlatTreeNode(FlatTreeTestNode parentNode, int childNodesCount, int depth, int idx)
        {
            string newUniqueCode;
            FlatTreeTestNode newNode;
            if (parentNode != null)
            {
                newUniqueCode = parentNode.UniqueCode + '_' + parentNode.Childs.Count;
                newNode = new FlatTreeTestNode(newUniqueCode, childNodesCount, depth);
                parentNode.Childs.Insert(idx, newNode);
            }
            else
            {
                newUniqueCode = (Model.RootRowModels.Count).ToString();
                newNode = new FlatTreeTestNode(newUniqueCode, childNodesCount, depth);
                Model.RootRowModels.Insert(idx, newNode);
            }
            return newNode;
        }

        /// <summary>
        /// Pairs the new model node with a fresh infinite-scroll row creator whose parent is the
        /// given creator. The node's model insertion index is the same index the caller then passes
        /// to AddRow, which keeps model and tree in step.
        /// </summary>
        private FlatTreeTestRowCreator CreateInfiniteScrollRowCreator(FlatTreeTestRowCreator parentRowCreator, int childNodesCount, int depth, int idx)
        {
            FlatTreeTestNode parentNode = null;
            if (parentRowCreator != null)
            {
                parentNode = parentRowCreator.Tag;
            }
            FlatTreeInfiniteScrollRowCreator newRowCreator = new FlatTreeInfiniteScrollRowCreator()
            {
                Tag = CreateFlatTreeNode(parentNode, childNodesCount, depth, idx),
                ParentRow = parentRowCreator
            };
            return newRowCreator;
        }

        ////--- Abstract operations
        ////-----------------------------------------------------------------

        ////--- Operation AddRowAtFirstInternal
        protected override System.Web.Mvc.ActionResult AddRowAtFirstInternal()
        {
            ////--- 1 ---
            ////---
            TryGetTreeData();
            // With a parent row, the new row becomes its first child one depth below the parent's
            // Depth. Without one, it becomes the first root at depth 2.
            TryGetReferenceRowData(AddRowAtFirstParentIdentifier);
            FlatTreeTestRowCreator treeRow;
            if (ReferenceRowData != null) {
                FlatTreeTestRowCreator refRowCreator = ReferenceRowData.RowCreator as FlatTreeTestRowCreator;
                treeRow = CreateInfiniteScrollRowCreator(refRowCreator, ChildRowsMaxCount, refRowCreator.Tag.Depth - 1, 0);
                ReferenceData = ReferenceRowData;
            }
            else {
                treeRow = CreateInfiniteScrollRowCreator(null, ChildRowsMaxCount, 2, 0);
                ReferenceData = TreeData;
            }

            // Inserts at index 0 of the chosen container, the same position CreateFlatTreeNode
            // used in the model list.
            ReferenceData.AddRow(treeRow, 0, this, true);

            return new EmptyResult();
        }

        ////--- Operation AddRowAtLastInternal
        protected override System.Web.Mvc.ActionResult AddRowAtLastInternal()
        {
            ////--- 1 ---
            ////---
            TryGetTreeData();
            // Appends by using the current child or root count as index, read before the node is
            // inserted, so a parent with 20 children gets the new row at 20.
            TryGetReferenceRowData(AddRowAtLastParentIdentifier);

            int newItemIdx;
            FlatTreeTestRowCreator treeRow;
            if (ReferenceRowData != null) {
                FlatTreeTestRowCreator refRowCreator = ReferenceRowData.RowCreator as FlatTreeTestRowCreator;
                newItemIdx = refRowCreator.Tag.Childs.Count;
                treeRow = CreateInfiniteScrollRowCreator(refRowCreator, ChildRowsMaxCount, refRowCreator.Tag.Depth - 1, newItemIdx);
                ReferenceData = ReferenceRowData;
            }
            else {
                newItemIdx = Model.RootRowModels.Count;
                treeRow = CreateInfiniteScrollRowCreator(null, ChildRowsMaxCount, 2, newItemIdx);
                ReferenceData = TreeData;
            }
            ReferenceData.AddRow(treeRow, newItemIdx, this, true);

            return new EmptyResult();
        }

        /// <summary>
        /// Linear search comparing UniqueCode rather than references; returns the first match's
        /// index, or -1 when none matches or the list is empty.
        /// </summary>
        private int GetIndexOfItem(CustomList<FlatTreeTestNode> rowModels, FlatTreeTestNode node)
        {
            int itemIdx = -1;

            for (int i = 0; i < rowModels.Count; i++)
            {
                FlatTreeTestNode rowModel = rowModels[i];
                if (rowModel.UniqueCode.Equals(node.UniqueCode))
                {
                    itemIdx = i;
                    break;
                }
            }

            return itemIdx;
        }

        ////--- Operation AddRowAtBellowInternal
        protected override System.Web.Mvc.ActionResult AddRowAtBellowInternal()
        {
            ////--- 1 ---
            ////---
            TryGetTreeData();
            // Adds a sibling right after the base row; without a base row identifier nothing is
            // added.
            TryGetReferenceRowData(AddRowAtBellowBaseRowIdentifier);

            if (ReferenceRowData != null)
            {
                FlatTreeTestRowCreator baseRowCreator = ReferenceRowData.RowCreator as FlatTreeTestRowCreator;
                // A base row with no parent creator is a root, so the new row goes among the roots
                // at depth 2.
                FlatTreeTestRowCreator parentRowCreator = baseRowCreator.ParentRow as FlatTreeTestRowCreator;

                int depth;
                int idx;
                if (parentRowCreator != null)
                {
                    // Index after the base node among its siblings: a base at index 4 puts the new
                    // row at 5. The target is the parent's row data, looked up by the parent's
                    // node.
                    idx = parentRowCreator.Tag.Childs.IndexOf(baseRowCreator.Tag) + 1;
                    depth = parentRowCreator.Tag.Depth - 1;

                    ReferenceData = TreeData.GetRowData(parentRowCreator.Tag);
                }
                else
                {
                    depth = 2;
                    idx = Model.RootRowModels.IndexOf(baseRowCreator.Tag) + 1;

                    ReferenceData = TreeData;
                }

                FlatTreeTestRowCreator treeRow = CreateInfiniteScrollRowCreator(parentRowCreator, ChildRowsMaxCount, depth, idx);
                ReferenceData.AddRow(treeRow, idx, this, true);
            }

            return new EmptyResult();
        }
        ////--- Operation AddRowAtAboveInternal
        protected override System.Web.Mvc.ActionResult AddRowAtAboveInternal()
        {
            ////--- 1 ---
            ////---
            TryGetTreeData();
            // Adds a sibling at the base row's own index, so the base and the rows after it move
            // down by one: a base at index 4 ends up at 5.
            TryGetReferenceRowData(AddRowAtAboveBaseRowIdentifier);

            if (ReferenceRowData != null)
            {
                FlatTreeTestRowCreator baseRowCreator = ReferenceRowData.RowCreator as FlatTreeTestRowCreator;
                FlatTreeTestRowCreator parentRowCreator = baseRowCreator.ParentRow as FlatTreeTestRowCreator;

                int depth;
                int idx;
                if (parentRowCreator != null)
                {
                    // Sibling depth is one below the parent's Depth, matching the children created
                    // by the first and last operations.
                    depth = parentRowCreator.Tag.Depth - 1;
                    idx = parentRowCreator.Tag.Childs.IndexOf(baseRowCreator.Tag);

                    ReferenceData = TreeData.GetRowData(parentRowCreator.Tag);
                }
                else
                {
                    depth = 2;
                    idx = Model.RootRowModels.IndexOf(baseRowCreator.Tag);

                    ReferenceData = TreeData;
                }

                FlatTreeTestRowCreator treeRow = CreateInfiniteScrollRowCreator(parentRowCreator, ChildRowsMaxCount, depth, idx);
                ReferenceData.AddRow(treeRow, idx, this, true);
            }

            return new EmptyResult();
        }

        ////--- Operation RemoveRowInternal
        protected override System.Web.Mvc.ActionResult RemoveRowInternal()
        {
            ////--- 1 ---
            ////---
            return new EmptyResult();
        }
    }
}
