// Stand-in for the framework's summary widget (Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget,
// SummaryWidgetOpenContentPosition): a box with a title bar and its child elements as content.
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public enum SummaryWidgetOpenContentPosition
    {
        Left,
        Center,
        Right
    }

    public class MVCViewSummaryWidget : MVCViewElement
    {
        public MVCViewSummaryWidget(string Id) : base(Id) { }

        public object WidgetTitle { get; set; }
        public object ShowTitle { get; set; }
        public object UseElevator { get; set; }
        public SummaryWidgetOpenContentPosition OpenContentPosition { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute("data-contentposition", this.OpenContentPosition.ToString());
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            if (IsTrue(this.ShowTitle))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "widget-title");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteEncodedText(GetText(this.WidgetTitle) ?? string.Empty);
                writer.RenderEndTag();
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "widget-content");
            if (IsTrue(this.UseElevator)) writer.AddStyleAttribute(HtmlTextWriterStyle.OverflowY, "auto");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            base.RenderContent(writer);
            writer.RenderEndTag();
        }
    }
}
