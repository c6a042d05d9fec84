// Stand-in for the framework's modal dialog (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog):
// a hidden block of the page that the client script opens over the page (title bar, content, actions area) and
// closes again; its options go to the script as a data attribute.
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewModalDialog : MVCViewElement
    {
        public MVCViewModalDialog() { }

        public MVCViewModalDialog(string Id) : base(Id) { }

        // Each option is a boolean, int or string wrapper (or a plain value).
        public object DialogTitle { get; set; }
        public object ActionsAreaCloseBtnText { get; set; }
        public object AddTitle { get; set; }
        public object AddTitleCloseButton { get; set; }
        public object AddActionsArea { get; set; }
        public object AddActionsAreaCloseBtn { get; set; }
        public object AutoOpen { get; set; }
        public object ScrollBar { get; set; }
        public object EscClose { get; set; }
        public object ModalClose { get; set; }
        public object DialogHeight { get; set; }
        public object DialogWidth { get; set; }
        /// <summary>The id of the element the dialog is moved into when it opens.</summary>
        public object AppendToElement { get; set; }
        public MVCViewElementCollection<MVCViewElement> ActionsAreaElements { get; set; }

        private MVCViewElementTriggerCollection _onClose;
        public MVCViewElementTriggerCollection OnClose
        {
            get { return _onClose ?? (_onClose = new MVCViewElementTriggerCollection()); }
            set { _onClose = value; }
        }

        public override void Render(HtmlTextWriter writer)
        {
            Dictionary<string, object> options = new Dictionary<string, object>
            {
                { "autoOpen", IsTrue(this.AutoOpen) },
                { "escClose", IsTrue(this.EscClose) },
                { "modalClose", IsTrue(this.ModalClose) },
                { "scrollBar", IsTrue(this.ScrollBar) },
                { "width", GetText(this.DialogWidth) },
                { "height", GetText(this.DialogHeight) },
                { "appendTo", GetText(this.AppendToElement) }
            };
            writer.AddAttribute("data-dialog", JsonConvert.SerializeObject(options));
            this.AddTriggers(writer, "data-onclose", _onClose);
            if (!this.Attributes.Keys.Contains("style") && !this.Attributes.Keys.Contains("Style")) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "alrabex-dialog" : this.CssClass + " alrabex-dialog";
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            if (IsTrue(this.AddTitle) || IsTrue(this.AddTitleCloseButton))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "alrabex-dialog-title");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                if (IsTrue(this.AddTitle)) writer.WriteEncodedText(GetText(this.DialogTitle) ?? string.Empty);
                if (IsTrue(this.AddTitleCloseButton)) RenderCloseButton(writer, "\u00d7");
                writer.RenderEndTag();
            }
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "alrabex-dialog-content");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            base.RenderContent(writer);
            writer.RenderEndTag();
            if (IsTrue(this.AddActionsArea))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "alrabex-dialog-actions");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                if (this.ActionsAreaElements != null)
                {
                    foreach (MVCViewElement element in this.ActionsAreaElements)
                    {
                        if (element != null) element.Render(writer);
                    }
                }
                if (IsTrue(this.AddActionsAreaCloseBtn)) RenderCloseButton(writer, GetText(this.ActionsAreaCloseBtnText) ?? "Close");
                writer.RenderEndTag();
            }
        }

        private static void RenderCloseButton(HtmlTextWriter writer, string text)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            writer.AddAttribute("data-dialogclose", "true");
            writer.RenderBeginTag(HtmlTextWriterTag.Button);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
        }
    }
}
