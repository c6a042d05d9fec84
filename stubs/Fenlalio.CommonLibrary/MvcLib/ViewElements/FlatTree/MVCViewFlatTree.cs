// Stand-in for the framework's flat tree elements (Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree,
// MVCViewFlatTreeRow, and Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewWall): a table of rows, one per row of
// the tree data the controller keeps under DataKey, each indented to its level with an expand box; the client
// script expands and collapses rows and fetches the next page of a paged row (the controller's FlatTreeNextPage
// action, see MVCViewFlatTreeRenderer.WriteNextPage).
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    public partial class MVCViewFlatTree : MVCViewElement
    {
        public MVCViewFlatTree() { }

        public MVCViewFlatTree(string Id) : base(Id) { }

        protected virtual string TreeCssClass
        {
            get { return "flattree"; }
        }

        public override void Render(HtmlTextWriter writer)
        {
            MVCViewFlatTreeData data = this.FindData();
            this.CssClass = string.IsNullOrEmpty(this.CssClass) ? this.TreeCssClass : this.CssClass;
            if (data == null)
            {
                this.RenderTag(writer, HtmlTextWriterTag.Table);
                return;
            }
            data.ElementId = this.Id;
            data.PreparePaging(this.Controller);
            writer.AddAttribute("data-flattree", this.Id);
            writer.AddAttribute("data-nextpage", MVCViewActionBaseTrigger.GetActionUrl(this.Controller.AreaName, this.Controller.ControllerName, "FlatTreeNextPage") + "?dataKey=" + System.Uri.EscapeDataString(this.DataKey));
            this.AddCommonAttributes(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            foreach (MVCViewFlatTreeRowData row in data.AllChildRows.ToList())
            {
                MVCViewFlatTreeRenderer.RenderRow(writer, data, row, this.Controller, true);
            }
            if (data.PagingData != null && data.PagingData.HasMoreRecords) MVCViewFlatTreeRenderer.RenderMoreRow(writer, data, null, true);
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
    }

    public partial class MVCViewFlatTree
    {
        /// <summary>
        /// The tree data: the controller's element data under DataKey, or the one whose Key is DataKey (a controller may
        /// store the data under its own key and give the element data.Key).
        /// </summary>
        internal MVCViewFlatTreeData FindData()
        {
            if (this.Controller == null || string.IsNullOrEmpty(this.DataKey)) return null;
            MethodInfo getElementData = this.Controller.GetType().GetMethod("GetElementData", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);
            return getElementData == null ? null : getElementData.Invoke(this.Controller, new object[] { this.DataKey }) as MVCViewFlatTreeData;
        }
    }

    /// <summary>The row being configured by its creator.</summary>
    public class MVCViewFlatTreeRow : MVCViewElement
    {
        public MVCViewFlatTreeRow(MVCViewFlatTreeRowData data)
        {
            this.Data = data;
        }

        public MVCViewFlatTreeRowData Data { get; private set; }
        public object EnableDragOnRender { get; set; }
    }

    /// <summary>Writes the rows of a flat tree.</summary>
    public static class MVCViewFlatTreeRenderer
    {
        /// <summary>Writes a row, its header rows and, loading them when needed, its child rows.</summary>
        public static void RenderRow(HtmlTextWriter writer, MVCViewFlatTreeData tree, MVCViewFlatTreeRowData row, MVCControllerBase controller, bool shown)
        {
            MVCViewFlatTreeRow rowElement = new MVCViewFlatTreeRow(row) { Controller = controller };
            row.RowCreator.ConfigureRow(rowElement);
            bool hasChildren = row.RowCreator.HasChildNodes() || row.AllChildRows.Count > 0;
            if (hasChildren && !row.ChildrenLoaded) row.LoadNextPage(controller);
            int level = Level(row);
            bool visible = shown && tree.PassesFilters(row);

            writer.AddAttribute(HtmlTextWriterAttribute.Id, tree.GetRowElementId(row));
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "flattree-row");
            writer.AddAttribute("data-rowid", row.UniqueCode ?? string.Empty);
            writer.AddAttribute("data-parent", ParentCode(row));
            writer.AddAttribute("data-index", row.Index.ToString(CultureInfo.InvariantCulture));
            writer.AddAttribute("data-level", level.ToString(CultureInfo.InvariantCulture));
            if (row.RowType != null) writer.AddAttribute("data-rowtype", MVCViewElement.GetText(row.RowType) ?? string.Empty);
            if (MVCViewElement.IsTrue(row.IsDraggable) || MVCViewElement.IsTrue(rowElement.EnableDragOnRender)) writer.AddAttribute("draggable", "true");
            if (hasChildren) writer.AddAttribute("data-expanded", row.ShowsChildren ? "true" : "false");
            if (!tree.PassesFilters(row)) writer.AddAttribute("data-filtered", "true");
            if (!visible) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);

            writer.AddAttribute(HtmlTextWriterAttribute.Class, "flattree-expander");
            writer.AddStyleAttribute(HtmlTextWriterStyle.PaddingLeft, (level * 16).ToString(CultureInfo.InvariantCulture) + "px");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            if (hasChildren && MVCViewElement.IsTrue(row.ShowExpandCollapseBox) && !MVCViewElement.IsTrue(row.AllwaysExpanded))
            {
                writer.AddAttribute("data-flattree-toggle", "true");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(row.ShowsChildren ? "\u2212" : "+");
                writer.RenderEndTag();
            }
            writer.RenderEndTag();

            MVCViewTableCell content = new MVCViewTableCell((string)null) { Controller = controller, CssClass = "flattree-content", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            row.RowCreator.AddContent(content);
            content.Render(writer);
            writer.RenderEndTag();

            bool childrenShown = visible && row.ShowsChildren;
            IEnumerable<IMVCViewFlatTreeRowCreator> headers = row.RowCreator.GetHeaderNodes(row);
            if (headers != null)
            {
                foreach (IMVCViewFlatTreeRowCreator header in headers)
                {
                    RenderRow(writer, tree, new MVCViewFlatTreeRowData(header, row), controller, childrenShown);
                }
            }
            foreach (MVCViewFlatTreeRowData child in row.AllChildRows.ToList())
            {
                RenderRow(writer, tree, child, controller, childrenShown);
            }
            if (row.PagingData != null && row.PagingData.HasMoreRecords) RenderMoreRow(writer, tree, row, childrenShown);
        }

        /// <summary>Writes the row the client script uses to fetch the next page of a row (or of the tree).</summary>
        public static void RenderMoreRow(HtmlTextWriter writer, MVCViewFlatTreeData tree, MVCViewFlatTreeRowData row, bool shown)
        {
            string code = row == null ? string.Empty : row.UniqueCode;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, (tree.ElementId ?? tree.Key) + "_more_" + code);
            writer.AddAttribute("data-flattree-more", code);
            writer.AddAttribute("data-parent", code);
            writer.AddAttribute("data-level", (row == null ? 0 : Level(row) + 1).ToString(CultureInfo.InvariantCulture));
            if (row != null && row.PagingType == FlatTreePagingType.InfiniteScroll || row == null && tree.PagingType == FlatTreePagingType.InfiniteScroll) writer.AddAttribute("data-infinite", "true");
            if (!shown) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.AddAttribute(HtmlTextWriterAttribute.Colspan, "2");
            writer.RenderBeginTag(HtmlTextWriterTag.Td);
            writer.AddAttribute(HtmlTextWriterAttribute.Href, "#");
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.WriteEncodedText("\u2026");
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        /// <summary>
        /// Writes the next page of a row's children (rowId empty: of the tree's root rows) to the controller's
        /// response, for the controller's FlatTreeNextPage(dataKey, rowId) action.
        /// </summary>
        public static void WriteNextPage(MVCControllerBase controller, MVCViewFlatTreeData tree, string rowId)
        {
            MVCViewFlatTreeBaseData parent = string.IsNullOrEmpty(rowId) ? (MVCViewFlatTreeBaseData)tree : tree.GetRowData(rowId);
            if (parent == null) return;
            List<MVCViewFlatTreeRowData> rows = parent.LoadNextPage(controller);
            MVCViewFlatTreeRowData parentRow = parent as MVCViewFlatTreeRowData;
            System.IO.TextWriter output = controller.Response.Output;
            HtmlTextWriter writer = new HtmlTextWriter(output);
            writer.AddAttribute("data-flattree", tree.ElementId ?? tree.Key);
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tbody);
            foreach (MVCViewFlatTreeRowData row in rows) RenderRow(writer, tree, row, controller, true);
            if (parent.PagingData != null && parent.PagingData.HasMoreRecords) RenderMoreRow(writer, tree, parentRow, true);
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.Flush();
        }

        private static int Level(MVCViewFlatTreeRowData row)
        {
            int level = 0;
            for (MVCViewFlatTreeRowData parent = row.Parent as MVCViewFlatTreeRowData; parent != null; parent = parent.Parent as MVCViewFlatTreeRowData) level++;
            return level;
        }

        private static string ParentCode(MVCViewFlatTreeRowData row)
        {
            MVCViewFlatTreeRowData parent = row.Parent as MVCViewFlatTreeRowData;
            return parent == null ? string.Empty : parent.UniqueCode ?? string.Empty;
        }
    }
}

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    /// <summary>A flat tree shown as a wall of posts.</summary>
    public class MVCViewWall : FlatTree.MVCViewFlatTree
    {
        protected override string TreeCssClass
        {
            get { return "wall"; }
        }
    }
}
