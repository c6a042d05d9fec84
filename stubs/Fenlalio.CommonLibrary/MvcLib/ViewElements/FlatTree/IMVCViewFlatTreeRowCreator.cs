// Stand-in for the framework's flat tree contracts (Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode,
// IMVCViewFlatTreeRowCreator, MVCViewFlatTreeRowCreator<T>, FlatTreePagingType and the controller interfaces): a row
// creator wraps a node (its Tag) and says how its row looks and which child rows it has.
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Infinity;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>A node shown as a row of a flat tree.</summary>
    public interface IMVCViewFlatTreeNode
    {
        /// <summary>The code that identifies the row in its tree.</summary>
        string GetFlatTreeUniqueCode();
    }

    public enum FlatTreePagingType
    {
        None,
        Paged,
        InfiniteScroll,
        INFINITE_SCROLL = InfiniteScroll
    }

    public interface IMVCViewFlatTreeRowCreator
    {
        IMVCViewFlatTreeRowCreator ParentRow { get; set; }
        IMVCViewFlatTreeNode GetTag();
        bool HasChildNodes();
        CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData);
        CustomList<IMVCViewFlatTreeRowCreator> GetHeaderNodes(MVCViewFlatTreeRowData rowData);
        void ConfigureRow(MVCViewFlatTreeRow row);
        void AddContent(MVCViewTableCell contentCell);
        void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData);
        void AddPaginationData(MVCViewPaginationElementData paginationData);
    }

    /// <summary>The row creator of a node type; a row has no children unless the subclass says so.</summary>
    [Serializable]
    public abstract class MVCViewFlatTreeRowCreator<T> : IMVCViewFlatTreeRowCreator where T : IMVCViewFlatTreeNode
    {
        public T Tag { get; set; }
        public IMVCViewFlatTreeRowCreator ParentRow { get; set; }

        public IMVCViewFlatTreeNode GetTag()
        {
            return this.Tag;
        }

        public virtual bool HasChildNodes()
        {
            return false;
        }

        public virtual CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            return new CustomList<IMVCViewFlatTreeRowCreator>();
        }

        /// <summary>Rows shown above the row's children; none by default.</summary>
        public virtual CustomList<IMVCViewFlatTreeRowCreator> GetHeaderNodes(MVCViewFlatTreeRowData rowData)
        {
            return null;
        }

        public virtual void ConfigureRow(MVCViewFlatTreeRow row) { }

        public virtual void AddContent(MVCViewTableCell contentCell)
        {
            if (contentCell.ChildElements == null) contentCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        }

        public virtual void ConfigureRowPagingData(IMVCViewFlatTreePagingData paginationData) { }

        public virtual void AddPaginationData(MVCViewPaginationElementData paginationData) { }
    }

    /// <summary>A controller told when rows of its flat trees are expanded or checked.</summary>
    public interface IMVCViewFlatTreeController
    {
        ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey);
        ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey);
        void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey);
        void OnBeforeExpandAll(string contextKey);
    }

    /// <summary>A controller whose flat trees are paged.</summary>
    public interface IMVCViewPaginatedFlatTreeController
    {
        ActionResult OnPageChanged(MVCViewFlatTreeRowData rowData, string contextKey);
        void ConfigureTreePagingData(MVCViewFlatTreeData treeData);
        void AddTreePagingData(MVCViewFlatTreeData treeData);
    }

    /// <summary>A controller that gives the next root rows of an infinitely scrolled tree.</summary>
    public interface IMVCViewInfiniteScrollFlatTreeController
    {
        CustomList<IMVCViewFlatTreeRowCreator> GetTreeNodes(MVCViewFlatTreeData treeData);
    }

    /// <summary>A controller told when rows are dragged and dropped.</summary>
    public interface IMVCViewFlatTreeDropEventController
    {
        void OnRowMoved(string objectId, string objectParentId, string objectType, string destObjectId, string destObjectParentId, string destObjectType);
        void OnObjectAdded(string objectId, string objectParentId, string objectType, string destObjectId, string destObjectParentId, string destObjectType);
    }
}
