// Stand-in for the framework's flat tree data (Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTreeBaseData,
// MVCViewFlatTreeData, MVCViewFlatTreeRowData): the rows of a tree, each made by its row creator, kept between
// requests as element data. Rows added or removed in an action are written to the response as an HTML fragment
// that the client script puts in place.
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Infinity;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TabularList;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>A tree or a row: something that has child rows.</summary>
    [Serializable]
    public abstract class MVCViewFlatTreeBaseData : MVCViewElementData
    {
        protected MVCViewFlatTreeBaseData()
        {
            this.AllChildRows = new List<MVCViewFlatTreeRowData>();
        }

        /// <summary>The creator of the row; null for the tree itself.</summary>
        public IMVCViewFlatTreeRowCreator RowCreator { get; set; }
        /// <summary>The child rows, in order.</summary>
        public List<MVCViewFlatTreeRowData> AllChildRows { get; set; }
        public object DroppableChildrens { get; set; }
        public object DroppableChildrensAcceptedTypes { get; set; }
        public object UsePaging { get; set; }
        public FlatTreePagingType PagingType { get; set; }
        public object AllwaysExpanded { get; set; }
        /// <summary>The paging state of the child rows (infinite scroll data for that paging type).</summary>
        public MVCViewPaginationElementData PagingData { get; set; }

        public abstract MVCViewFlatTreeData Tree { get; }

        public bool IsPaged
        {
            get { return MVCViewElement.IsTrue(this.UsePaging) || this.PagingType == FlatTreePagingType.InfiniteScroll; }
        }

        /// <summary>Adds a row made by the creator at the index; with render, writes it to the controller's response.</summary>
        public MVCViewFlatTreeRowData AddRow(IMVCViewFlatTreeRowCreator rowCreator, int index, MVCControllerBase controller, bool render = true)
        {
            MVCViewFlatTreeRowData row = this.InsertRow(rowCreator, index);
            if (render && controller != null) this.Tree.WriteRows(controller, new[] { row });
            return row;
        }

        /// <summary>Adds a row and shows this row's children (the new one among them).</summary>
        public MVCViewFlatTreeRowData AddRowAndExpand(IMVCViewFlatTreeRowCreator rowCreator, int index, MVCControllerBase controller)
        {
            MVCViewFlatTreeRowData row = this.InsertRow(rowCreator, index);
            MVCViewFlatTreeRowData self = this as MVCViewFlatTreeRowData;
            if (self != null) self.IsExpanded = true;
            row.IsExpanded = true;
            if (controller != null) this.Tree.WriteRows(controller, self != null ? new[] { self } : new[] { row });
            return row;
        }

        internal MVCViewFlatTreeRowData InsertRow(IMVCViewFlatTreeRowCreator rowCreator, int index)
        {
            MVCViewFlatTreeRowData row = new MVCViewFlatTreeRowData(rowCreator, this);
            this.ChildrenLoaded = true;
            this.AllChildRows.Insert(Math.Max(0, Math.Min(index, this.AllChildRows.Count)), row);
            // A row added among paged rows is a loaded one; a row's creator counts its children again.
            if (this.PagingData != null)
            {
                this.PagingData.LoadedCount++;
                if (this.RowCreator != null) this.RowCreator.AddPaginationData(this.PagingData);
            }
            return row;
        }

        /// <summary>True once the child rows were asked of the creator (or added).</summary>
        public bool ChildrenLoaded { get; set; }

        /// <summary>Makes the rows of the next page of children (all children when not paged).</summary>
        public abstract List<MVCViewFlatTreeRowData> LoadNextPage(MVCControllerBase controller);

        protected List<MVCViewFlatTreeRowData> AddLoadedRows(IEnumerable<IMVCViewFlatTreeRowCreator> creators)
        {
            List<MVCViewFlatTreeRowData> rows = new List<MVCViewFlatTreeRowData>();
            foreach (IMVCViewFlatTreeRowCreator creator in creators ?? Enumerable.Empty<IMVCViewFlatTreeRowCreator>())
            {
                rows.Add(new MVCViewFlatTreeRowData(creator, this));
            }
            this.AllChildRows.AddRange(rows);
            this.ChildrenLoaded = true;
            if (this.PagingData != null) this.PagingData.PageLoaded(rows.Count);
            return rows;
        }
    }

    /// <summary>The data of a whole tree.</summary>
    [Serializable]
    public class MVCViewFlatTreeData : MVCViewFlatTreeBaseData
    {
        private readonly List<string> _filters = new List<string>();

        public object EnableSort { get; set; }
        public object ShowExpandCollapseAll { get; set; } = true;
        public object UseTreeFilters { get; set; }
        /// <summary>The id of the element that last rendered the tree.</summary>
        public string ElementId { get; set; }

        public override MVCViewFlatTreeData Tree
        {
            get { return this; }
        }

        /// <summary>The filters applied; with UseTreeFilters a row shows only when one of its filter keys is applied.</summary>
        public IList<string> Filters
        {
            get { return _filters; }
        }

        public void AddItem(IMVCViewFlatTreeRowCreator rowCreator)
        {
            this.InsertRow(rowCreator, this.AllChildRows.Count);
        }

        public void AddItem(IMVCViewFlatTreeRowCreator rowCreator, int index)
        {
            this.InsertRow(rowCreator, index);
        }

        /// <summary>All rows of the tree, depth first.</summary>
        public IEnumerable<MVCViewFlatTreeRowData> AllRows
        {
            get { return Descendants(this); }
        }

        private static IEnumerable<MVCViewFlatTreeRowData> Descendants(MVCViewFlatTreeBaseData data)
        {
            foreach (MVCViewFlatTreeRowData row in data.AllChildRows.ToList())
            {
                yield return row;
                foreach (MVCViewFlatTreeRowData child in Descendants(row)) yield return child;
            }
        }

        /// <summary>The row with the unique code, or null.</summary>
        public MVCViewFlatTreeRowData GetRowData(string uniqueCode)
        {
            return this.AllRows.FirstOrDefault(r => r.UniqueCode == uniqueCode);
        }

        /// <summary>The row of the node, or null.</summary>
        public MVCViewFlatTreeRowData GetRowData(IMVCViewFlatTreeNode node)
        {
            return node == null ? null : this.GetRowData(node.GetFlatTreeUniqueCode());
        }

        /// <summary>Removes the row and its children; writes the removal to the controller's response.</summary>
        public void RemoveRow(MVCViewFlatTreeRowData rowData, MVCControllerBase controller)
        {
            if (rowData == null) return;
            rowData.Parent.AllChildRows.Remove(rowData);
            if (controller == null) return;
            this.Write(controller, writer =>
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Id, this.GetRowElementId(rowData));
                writer.AddAttribute("data-remove", "true");
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                writer.RenderEndTag();
            });
        }

        public void AddFilterToTree(string filter, MVCControllerBase controller)
        {
            if (!string.IsNullOrEmpty(filter) && !_filters.Contains(filter)) _filters.Add(filter);
            this.WriteRows(controller, this.AllChildRows);
        }

        public void RemoveFilterFromTree(string filter, MVCControllerBase controller)
        {
            _filters.Remove(filter);
            this.WriteRows(controller, this.AllChildRows);
        }

        /// <summary>Whether the filters let the row show.</summary>
        public bool PassesFilters(MVCViewFlatTreeRowData row)
        {
            if (!MVCViewElement.IsTrue(this.UseTreeFilters) || _filters.Count == 0 || row.RowFilterKeys == null) return true;
            return row.RowFilterKeys.Any(k => _filters.Contains(k));
        }

        public override List<MVCViewFlatTreeRowData> LoadNextPage(MVCControllerBase controller)
        {
            IMVCViewPaginatedFlatTreeController paged = controller as IMVCViewPaginatedFlatTreeController;
            IMVCViewInfiniteScrollFlatTreeController scrolled = controller as IMVCViewInfiniteScrollFlatTreeController;
            if (scrolled == null) return new List<MVCViewFlatTreeRowData>();
            if (this.PagingData == null)
            {
                this.PagingData = new MVCViewFlatTreeInfiniteScrollData { LoadedCount = this.AllChildRows.Count };
                if (paged != null) paged.AddTreePagingData(this);
            }
            return this.AddLoadedRows(scrolled.GetTreeNodes(this));
        }

        /// <summary>Prepares the tree's paging the first time it is rendered.</summary>
        internal void PreparePaging(MVCControllerBase controller)
        {
            IMVCViewPaginatedFlatTreeController paged = controller as IMVCViewPaginatedFlatTreeController;
            if (paged == null || this.PagingData != null) return;
            paged.ConfigureTreePagingData(this);
            if (!this.IsPaged) return;
            this.PagingData = this.PagingType == FlatTreePagingType.InfiniteScroll ? new MVCViewFlatTreeInfiniteScrollData() : new MVCViewPaginationElementData();
            this.PagingData.LoadedCount = this.AllChildRows.Count;
            paged.AddTreePagingData(this);
            this.PagingData.HasMoreRecords = this.PagingData.LoadedCount < this.PagingData.TotalRecordsCount;
        }

        internal string GetRowElementId(MVCViewFlatTreeRowData row)
        {
            return (this.ElementId ?? this.Key) + "_" + row.UniqueCode;
        }

        /// <summary>Writes rows (with their shown children) to the controller's response.</summary>
        public void WriteRows(MVCControllerBase controller, IEnumerable<MVCViewFlatTreeRowData> rows)
        {
            if (controller == null) return;
            List<MVCViewFlatTreeRowData> list = rows.ToList();
            this.Write(controller, writer =>
            {
                foreach (MVCViewFlatTreeRowData row in list)
                {
                    MVCViewFlatTreeRenderer.RenderRow(writer, this, row, controller, row.Parent is MVCViewFlatTreeData || ((MVCViewFlatTreeRowData)row.Parent).ShowsChildren);
                }
            });
        }

        private void Write(MVCControllerBase controller, Action<HtmlTextWriter> write)
        {
            TextWriter output = controller.Response.Output;
            HtmlTextWriter writer = new HtmlTextWriter(output);
            writer.AddAttribute("data-flattree", this.ElementId ?? this.Key);
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            write(writer);
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.Flush();
        }
    }

    /// <summary>The data of one row.</summary>
    [Serializable]
    public class MVCViewFlatTreeRowData : MVCViewFlatTreeBaseData
    {
        public MVCViewFlatTreeRowData(IMVCViewFlatTreeRowCreator rowCreator, MVCViewFlatTreeBaseData parent)
        {
            this.RowCreator = rowCreator;
            this.Parent = parent;
        }

        public MVCViewFlatTreeBaseData Parent { get; private set; }
        public object IsDraggable { get; set; }
        public object RowType { get; set; }
        public object ShowExpandCollapseBox { get; set; } = true;
        public List<string> RowFilterKeys { get; set; }
        public bool IsExpanded { get; set; }

        public override MVCViewFlatTreeData Tree
        {
            get { return this.Parent.Tree; }
        }

        public string UniqueCode
        {
            get { return this.RowCreator == null || this.RowCreator.GetTag() == null ? null : this.RowCreator.GetTag().GetFlatTreeUniqueCode(); }
        }

        /// <summary>The row's place among its parent's rows.</summary>
        public int Index
        {
            get { return this.Parent.AllChildRows.IndexOf(this); }
        }

        /// <summary>True when the row's children are shown.</summary>
        public bool ShowsChildren
        {
            get { return this.IsExpanded || MVCViewElement.IsTrue(this.AllwaysExpanded) || MVCViewElement.IsTrue(this.Tree.AllwaysExpanded); }
        }

        public override List<MVCViewFlatTreeRowData> LoadNextPage(MVCControllerBase controller)
        {
            if (this.RowCreator == null || !this.RowCreator.HasChildNodes()) return new List<MVCViewFlatTreeRowData>();
            if (this.PagingData == null)
            {
                MVCViewPaginationElementData pagingData = this.PagingType == FlatTreePagingType.InfiniteScroll ? new MVCViewFlatTreeInfiniteScrollData() : new MVCViewPaginationElementData();
                pagingData.UsePaging = this.UsePaging;
                this.RowCreator.ConfigureRowPagingData(pagingData);
                // The creator may switch the row's paging on.
                this.UsePaging = pagingData.UsePaging;
                if (this.IsPaged)
                {
                    this.PagingData = pagingData;
                    this.RowCreator.AddPaginationData(this.PagingData);
                }
            }
            else if (!this.PagingData.HasMoreRecords)
            {
                return new List<MVCViewFlatTreeRowData>();
            }
            if (!this.IsPaged && this.ChildrenLoaded) return new List<MVCViewFlatTreeRowData>();
            return this.AddLoadedRows(this.RowCreator.GetChildNodes(this));
        }
    }
}
