// Stand-in for the framework's query result grid (Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.MVCViewDynamicGrid):
// a grid whose columns and rows are the column and row models of a query result; each column model's name
// makes a header cell, each row model's values make a row.
using System.Collections;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    public class MVCViewDynamicGrid : MVCViewGrid
    {
        public MVCViewDynamicGrid(string Id) : base(Id) { }

        /// <summary>The column models of the query result.</summary>
        public IEnumerable ColumnDefinitions { get; set; }
        /// <summary>The row models of the query result.</summary>
        public IEnumerable RowData { get; set; }

        protected override void RenderHeader(HtmlTextWriter writer)
        {
            if (this.ColumnDefinitions == null) return;
            writer.RenderBeginTag(HtmlTextWriterTag.Thead);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (QueryResultColumnModel column in this.ColumnDefinitions)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(column.Name.Value ?? string.Empty);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        protected override void RenderRows(HtmlTextWriter writer)
        {
            if (this.RowData == null) return;
            foreach (QueryResultRowModel row in this.RowData)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (StringValueNode value in GetItems<StringValueNode>(row.Values))
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.WriteEncodedText(value.Value ?? string.Empty);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }
    }
}
