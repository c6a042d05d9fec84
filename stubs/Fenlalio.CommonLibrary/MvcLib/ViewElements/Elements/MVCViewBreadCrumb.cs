// Stand-in for the framework's bread crumb (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreadCrumb):
// the way to the current screen, its elements in order (the current screen's label, links back).
using System.Collections.Generic;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewBreadCrumb : MVCViewElement
    {
        /// <summary>The elements of the bread crumb, in order.</summary>
        public List<MVCViewElement> _list = new List<MVCViewElement>();

        public MVCViewBreadCrumb(string Id) : base(Id)
        {
            this.ScreenCodes = new List<string>();
        }

        /// <summary>The screens the bread crumb may lead to.</summary>
        public List<string> ScreenCodes { get; private set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "breadcrumb" : this.CssClass;
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            bool first = true;
            foreach (MVCViewElement element in _list)
            {
                if (element == null) continue;
                if (!first) writer.WriteEncodedText(" > ");
                element.Render(writer);
                first = false;
            }
        }
    }
}
