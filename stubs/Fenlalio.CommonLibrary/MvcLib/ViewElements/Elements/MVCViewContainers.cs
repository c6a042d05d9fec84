// Stand-in for the framework's container elements (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm,
// MVCViewFieldSet, MVCViewDiv, MVCViewTable, MVCViewTableRow, MVCViewTableCell, MVCViewTableHeaderCell,
// MVCViewTableCellCollection): they render their tag around their child elements, in order.
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>
    /// A form that posts to its controller's PostBack action, where the controller has one, else to the
    /// page's own URL; triggers post it to their actions.
    /// </summary>
    public class MVCViewForm : MVCViewNamedElement
    {
        public MVCViewForm() { }

        public MVCViewForm(string Id) : base(Id) { }

        private MVCViewElementTriggerCollection _onKeyPress;
        public MVCViewElementTriggerCollection OnKeyPress
        {
            get { return _onKeyPress ?? (_onKeyPress = new MVCViewElementTriggerCollection()); }
            set { _onKeyPress = value; }
        }

        public override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute("method", "post");
            this.AddTriggers(writer, "data-onkeypress", _onKeyPress);
            this.RenderTag(writer, HtmlTextWriterTag.Form);
        }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            if (this.Controller != null && this.Controller.GetType().GetMethod("PostBack") != null)
                writer.AddAttribute("action", MVCViewActionBaseTrigger.GetActionUrl(this.Controller.AreaName, this.Controller.ControllerName, "PostBack"));
        }
    }

    public class MVCViewFieldSet : MVCViewCompositeElement<MVCViewElement>
    {
        public MVCViewFieldSet() { }

        public MVCViewFieldSet(string Id) : base(Id) { }

        public MVCViewFieldSet(string resourceCode, MVCControllerBase controller, string id, MVCViewElement parentElement, object helpText, object title, object legend)
            : base(resourceCode)
        {
            this.Controller = controller;
            this.Id = id;
            this.ParentElement = parentElement;
            this.HelpText = helpText;
            this.Title = title;
            this.Legend = legend;
        }

        public object Legend { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Fieldset);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            string legend = GetText(this.Legend);
            if (!string.IsNullOrEmpty(legend))
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Legend);
                writer.WriteEncodedText(legend);
                writer.RenderEndTag();
            }
            base.RenderContent(writer);
        }
    }

    public class MVCViewDiv : MVCViewCompositeElement<MVCViewElement>
    {
        public MVCViewDiv() { }

        public MVCViewDiv(string Id) : base(Id) { }

        public MVCViewDiv(MVCControllerBase controller, string id, Unit width, MVCViewElement parentElement)
        {
            this.Controller = controller;
            this.Id = id;
            this.Width = width;
            this.ParentElement = parentElement;
        }
    }

    public class MVCViewTable : MVCViewCompositeElement<MVCViewElement>
    {
        public MVCViewTable() { }

        public MVCViewTable(string Id) : base(Id) { }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Table);
        }
    }

    public class MVCViewTableCellCollection : MVCViewElementCollection<MVCViewTableCell>
    {
    }

    /// <summary>A table row: renders its Cells, then any child elements.</summary>
    public class MVCViewTableRow : MVCViewCompositeElement<MVCViewElement>
    {
        public MVCViewTableRow() { }

        public MVCViewTableRow(string Id) : base(Id) { }

        public MVCViewTableRow(MVCControllerBase controller, string id, MVCViewElement parentElement)
        {
            this.Controller = controller;
            this.Id = id;
            this.ParentElement = parentElement;
        }

        public MVCViewTableCellCollection Cells { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, HtmlTextWriterTag.Tr);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            if (this.Cells != null)
            {
                foreach (MVCViewTableCell cell in this.Cells)
                {
                    if (cell != null) cell.Render(writer);
                }
            }
            base.RenderContent(writer);
        }
    }

    public class MVCViewTableCell : MVCViewCompositeElement<MVCViewElement>
    {
        public MVCViewTableCell() { }

        public MVCViewTableCell(string Id) : base(Id) { }

        public MVCViewTableCell(MVCControllerBase controller, string id, Unit width, MVCViewElement parentElement)
        {
            this.Controller = controller;
            this.Id = id;
            this.Width = width;
            this.ParentElement = parentElement;
        }

        public MVCViewTableCell(MVCControllerBase controller, string id, string cssClass, MVCViewElement parentElement)
        {
            this.Controller = controller;
            this.Id = id;
            this.CssClass = cssClass;
            this.ParentElement = parentElement;
        }

        /// <summary>The number of columns the cell spans (an int wrapper or an int).</summary>
        public object ColumnSpan { get; set; }

        protected virtual HtmlTextWriterTag CellTag
        {
            get { return HtmlTextWriterTag.Td; }
        }

        public override void Render(HtmlTextWriter writer)
        {
            string span = GetText(this.ColumnSpan);
            if (!string.IsNullOrEmpty(span)) writer.AddAttribute(HtmlTextWriterAttribute.Colspan, span);
            this.RenderTag(writer, this.CellTag);
        }
    }

    public class MVCViewTableHeaderCell : MVCViewTableCell
    {
        public MVCViewTableHeaderCell() { }

        public MVCViewTableHeaderCell(string Id) : base(Id) { }

        protected override HtmlTextWriterTag CellTag
        {
            get { return HtmlTextWriterTag.Th; }
        }
    }
}
