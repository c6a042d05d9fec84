// Stand-in for the framework's query result grid (Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.MVCViewDynamicGrid):
// a grid whose columns and rows are the column and row models of a query result; each column model's public
// values make a header cell, each row model's public values make a row.
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Web.UI;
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
            foreach (object column in this.ColumnDefinitions)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(string.Join(" ", Values(column)));
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
        }

        protected override void RenderRows(HtmlTextWriter writer)
        {
            if (this.RowData == null) return;
            foreach (object row in this.RowData)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (string value in Values(row))
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.WriteEncodedText(value);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
        }

        /// <summary>The texts of a model's public values that have one.</summary>
        private static string[] Values(object model)
        {
            if (model == null) return new string[0];
            return model.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(object))
                .Select(p => { try { return GetText(p.GetValue(model, null)); } catch (TargetInvocationException) { return null; } })
                .Where(v => v != null).ToArray();
        }
    }
}
