// Stand-in for the framework's battery widget (Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBatteryWidget):
// a bar filled to CurrentValue out of TotalValue, with the figures as text.
using System;
using System.Globalization;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewBatteryWidget : MVCViewElement
    {
        public MVCViewBatteryWidget(string Id) : base(Id) { }

        /// <summary>A number, or a value wrapper or node holding one.</summary>
        public object TotalValue { get; set; }
        public object CurrentValue { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "battery" : this.CssClass;
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            decimal total = ToDecimal(this.TotalValue);
            decimal current = ToDecimal(this.CurrentValue);
            decimal percent = total <= 0 ? 0 : Math.Min(100m, Math.Max(0m, current * 100m / total));
            string width = percent.ToString("0.##", CultureInfo.InvariantCulture) + "%";
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "battery-level");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, width);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.RenderEndTag();
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "battery-text");
            writer.RenderBeginTag(HtmlTextWriterTag.Span);
            writer.WriteEncodedText((GetText(this.CurrentValue) ?? "0") + " / " + (GetText(this.TotalValue) ?? "0"));
            writer.RenderEndTag();
        }

        private static decimal ToDecimal(object value)
        {
            decimal result;
            return decimal.TryParse(GetText(value), NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : 0m;
        }
    }
}
