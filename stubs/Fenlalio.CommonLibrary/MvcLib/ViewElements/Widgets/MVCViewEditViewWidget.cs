// Stand-in for the framework's edit/view widget (Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewEditViewWidget):
// each added element has a view area (its value as text, or the default text when it has none) and an edit area
// (the element itself); the client script switches a widget to edit mode when its view area is clicked.
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewEditViewWidget : MVCViewElement
    {
        private class Entry
        {
            public MVCViewElement Element;
            public object Editable;
            public string AreaId;
            public string Code;
        }

        private readonly List<Entry> _entries = new List<Entry>();

        /// <summary>When true, the widget only shows its values.</summary>
        public object ReadOnly { get; set; }
        public object DefaultViewModeText { get; set; }

        /// <summary>Adds an element, editable or not, in an area of the given id.</summary>
        public void AddElement(MVCViewElement element, object editable, string areaId, string code)
        {
            _entries.Add(new Entry { Element = element, Editable = editable, AreaId = areaId, Code = code });
        }

        public override void Render(HtmlTextWriter writer)
        {
            this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "editviewwidget" : this.CssClass;
            if (!IsTrue(this.ReadOnly)) writer.AddAttribute("data-editview", "true");
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            foreach (Entry entry in _entries)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Id, entry.AreaId);
                writer.AddAttribute("data-code", entry.Code ?? string.Empty);
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                MVCViewControlElement control = entry.Element as MVCViewControlElement;
                string text = control == null ? null : control.GetValueText();
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "view-mode");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(string.IsNullOrEmpty(text) ? GetText(this.DefaultViewModeText) ?? string.Empty : text);
                writer.RenderEndTag();
                if (!IsTrue(this.ReadOnly) && IsTrue(entry.Editable))
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "edit-mode");
                    writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
                    writer.RenderBeginTag(HtmlTextWriterTag.Span);
                    entry.Element.Render(writer);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            base.RenderContent(writer);
        }
    }
}
