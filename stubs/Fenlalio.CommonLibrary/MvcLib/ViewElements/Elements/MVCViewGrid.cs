// Stand-in for the framework's grid (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid, MVCViewGridRow,
// MVCViewGridColumn, MVCViewGridRowCreator<T>, MVCViewGridCollectionValueNodeRowsCreator<TNode, TModel>,
// Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridHeaderColumn, and in ...ViewElements.Paging the paginators
// and PaginatorStyleType): a table with a header row, one row per node of a collection value node made by the
// controller's row creator, and the active paginator under it (its links post to the controller's page action).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewGrid : MVCViewElement
    {
        public MVCViewGrid(string Id) : base(Id)
        {
            this.HeaderColumns = new Fenlalio.CommonLibrary.Collections.CustomList<MVCViewGridHeaderColumn>();
            this.Paginators = new List<MVCViewPaginatorGridBase>();
        }

        public string TableCssClass { get; set; }
        public bool IsSelectable { get; set; }
        public List<MVCViewGridHeaderColumn> HeaderColumns { get; private set; }
        public MVCViewGridRowsCreatorBase RowCreator { get; set; }
        public List<MVCViewPaginatorGridBase> Paginators { get; private set; }
        public MVCViewPaginatorGridBase ActivePaginator { get; set; }
        /// <summary>The link that switches between the paging styles.</summary>
        public MVCViewLink ChangePagingStyleButton { get; set; }

        /// <summary>Makes the paginator of the style the active one.</summary>
        public void SetCurrentPagingStyle(PaginatorStyleType style)
        {
            this.ActivePaginator = this.Paginators.FirstOrDefault(p => p.StyleType == style) ?? this.ActivePaginator;
        }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(this.TableCssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, this.TableCssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            this.RenderHeader(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            this.RenderRows(writer);
            writer.RenderEndTag();
            writer.RenderEndTag();
            if (this.ActivePaginator != null) this.ActivePaginator.Render(writer);
            if (this.ChangePagingStyleButton != null && this.Paginators.Count > 1) this.ChangePagingStyleButton.Render(writer);
            base.RenderContent(writer);
        }

        protected virtual void RenderHeader(HtmlTextWriter writer)
        {
            if (this.HeaderColumns.Count == 0) return;
            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (MVCViewGridHeaderColumn column in this.HeaderColumns)
            {
                column.Render(writer);
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        protected virtual void RenderRows(HtmlTextWriter writer)
        {
            if (this.RowCreator == null) return;
            foreach (MVCViewGridRow row in this.RowCreator.CreateRows())
            {
                if (row != null) row.Render(writer);
            }
        }
    }

    public class MVCViewGridRow : MVCViewElement
    {
        public MVCViewGridRow(MVCViewElement grid, int rowIdx) : this(grid, rowIdx, null) { }

        public MVCViewGridRow(MVCViewElement grid, int rowIdx, string Id) : base(Id)
        {
            this.ParentElement = grid;
            this.RowIndex = rowIdx;
            this.Columns = new Fenlalio.CommonLibrary.Collections.CustomList<MVCViewGridColumn>();
        }

        public int RowIndex { get; private set; }
        public List<MVCViewGridColumn> Columns { get; private set; }

        public override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute("data-rowindex", this.RowIndex.ToString(CultureInfo.InvariantCulture));
            this.RenderTag(writer, HtmlTextWriterTag.Tr);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            foreach (MVCViewGridColumn column in this.Columns)
            {
                column.Render(writer);
            }
        }
    }

    public class MVCViewGridColumn : MVCViewElement
    {
        public MVCViewGridColumn(MVCViewElement row) : this(row, null) { }

        public MVCViewGridColumn(MVCViewElement row, string Id) : base(Id)
        {
            this.ParentElement = row;
            this.Elements = new Fenlalio.CommonLibrary.Collections.CustomList<MVCViewElement>();
        }

        /// <summary>The id of the header column of the column.</summary>
        public string HeaderId { get; set; }
        public List<MVCViewElement> Elements { get; private set; }

        public override void Render(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(this.HeaderId)) writer.AddAttribute("headers", this.HeaderId);
            this.RenderTag(writer, HtmlTextWriterTag.Td);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            foreach (MVCViewElement element in this.Elements)
            {
                if (element != null) element.Render(writer);
            }
        }
    }

    /// <summary>Makes the rows of a grid.</summary>
    public abstract class MVCViewGridRowsCreatorBase
    {
        public abstract IEnumerable<MVCViewGridRow> CreateRows();
    }

    /// <summary>Makes the row of the node at a row index (made from a lambda).</summary>
    public delegate MVCViewGridRow MVCViewGridRowCreator<T>(int rowIndex, T item);

    /// <summary>One row per node of a collection value node, in order.</summary>
    public class MVCViewGridCollectionValueNodeRowsCreator<TNode, TModel> : MVCViewGridRowsCreatorBase
    {
        private readonly object _source;
        private readonly MVCViewGridRowCreator<TNode> _creator;

        public MVCViewGridCollectionValueNodeRowsCreator(object source, MVCViewGridRowCreator<TNode> creator)
        {
            _source = source;
            _creator = creator;
        }

        public override IEnumerable<MVCViewGridRow> CreateRows()
        {
            return MVCViewElement.GetItems<TNode>(_source).Select((item, index) => _creator(index, item)).ToList();
        }
    }
}

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    /// <summary>A header cell of a grid, with its order-by button when the column sorts.</summary>
    public class MVCViewGridHeaderColumn : Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement
    {
        public MVCViewGridHeaderColumn(string Id) : base(Id) { }

        public object Text { get; set; }
        public bool DisplayOrderBy { get; set; }
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton OrderByButton { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Th);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(GetText(this.Text) ?? string.Empty);
            if (this.DisplayOrderBy && this.OrderByButton != null) this.OrderByButton.Render(writer);
        }
    }
}

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging
{
    public enum PaginatorStyleType
    {
        NavigationLinks,
        CurrentPageMove
    }

    /// <summary>The paging links of a grid; each posts the page's number and row range to the page action.</summary>
    public abstract class MVCViewPaginatorGridBase
    {
        protected MVCViewPaginatorGridBase(int totalCount, bool hasMore, MVCViewElement grid)
        {
            this.TotalCount = totalCount;
            this.HasMore = hasMore;
            this.Grid = grid;
            this.PageSize = 10;
        }

        public int TotalCount { get; set; }
        public bool HasMore { get; set; }
        public MVCViewElement Grid { get; private set; }
        public MVCViewElementPostBackTrigger PostBackTrigger { get; set; }
        /// <summary>The page shown, from 1.</summary>
        public int CurrentPage { get; set; } = 1;
        public int PageSize { get; set; }
        public abstract PaginatorStyleType StyleType { get; }

        public abstract void Render(HtmlTextWriter writer);

        /// <summary>Writes a link that posts to the page action for a page.</summary>
        protected void RenderPageLink(HtmlTextWriter writer, int page, string text, bool current)
        {
            if (this.PostBackTrigger != null)
            {
                Dictionary<string, object> data = (Dictionary<string, object>)this.PostBackTrigger.GetClientData(this.Grid);
                List<object> args = ((List<object>)data["args"]).Where(a => !IsPagingArgument(a)).ToList();
                args.Add(Argument("pageNumber", page));
                args.Add(Argument("startIndex", (page - 1) * this.PageSize));
                args.Add(Argument("endIndex", page * this.PageSize - 1));
                data["args"] = args;
                writer.AddAttribute("data-onclick", JsonConvert.SerializeObject(new[] { data }));
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
            if (current) writer.AddAttribute(HtmlTextWriterAttribute.Class, "current");
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
        }

        private static bool IsPagingArgument(object argument)
        {
            string name = ((Dictionary<string, object>)argument)["name"] as string ?? string.Empty;
            return new[] { "pagenumber", "startindex", "endindex" }.Contains(name.ToLowerInvariant());
        }

        private static Dictionary<string, object> Argument(string name, int value)
        {
            return new Dictionary<string, object> { { "name", name }, { "kind", "value" }, { "value", value.ToString(CultureInfo.InvariantCulture) } };
        }
    }

    /// <summary>A link per page.</summary>
    public class MVCViewNumberedPaginatorGrid : MVCViewPaginatorGridBase
    {
        public MVCViewNumberedPaginatorGrid(int totalCount, bool hasMore, MVCViewElement grid) : base(totalCount, hasMore, grid) { }

        public override PaginatorStyleType StyleType
        {
            get { return PaginatorStyleType.NavigationLinks; }
        }

        public override void Render(HtmlTextWriter writer)
        {
            int pages = Math.Max(1, (int)Math.Ceiling(this.TotalCount / (double)Math.Max(1, this.PageSize)));
            if (this.HasMore && this.CurrentPage >= pages) pages = this.CurrentPage + 1;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "paginator");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            for (int page = 1; page <= pages; page++)
            {
                this.RenderPageLink(writer, page, page.ToString(CultureInfo.InvariantCulture), page == this.CurrentPage);
            }
            writer.RenderEndTag();
        }
    }

    /// <summary>Previous and next links around the current page.</summary>
    public class MVCViewGradualBindPaginatorGrid : MVCViewPaginatorGridBase
    {
        public MVCViewGradualBindPaginatorGrid(int totalCount, bool hasMore, MVCViewElement grid) : base(totalCount, hasMore, grid) { }

        public override PaginatorStyleType StyleType
        {
            get { return PaginatorStyleType.CurrentPageMove; }
        }

        public override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "paginator");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            if (this.CurrentPage > 1) this.RenderPageLink(writer, this.CurrentPage - 1, "\u00ab", false);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteEncodedText(this.CurrentPage.ToString(CultureInfo.InvariantCulture));
            writer.RenderEndTag();
            if (this.HasMore || this.CurrentPage * this.PageSize < this.TotalCount) this.RenderPageLink(writer, this.CurrentPage + 1, "\u00bb", false);
            writer.RenderEndTag();
        }
    }
}
