// Stand-in for the framework's text elements (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan,
// MVCViewLabel, MVCViewButton, MVCViewLink, MVCViewSpanEllipsis, MVCViewImage): they render their text (or the value of their
// value node) encoded inside their tag, a button its text as markup.
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Linq;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    /// <summary>A span with a text, or the value of its value node when no text is set.</summary>
    public class MVCViewSpan : MVCViewNamedElement
    {
        public MVCViewSpan() { }

        public MVCViewSpan(string Id) : base(Id) { }

        /// <summary>A value wrapper, a value node or a string.</summary>
        public object Text { get; set; }

        protected virtual HtmlTextWriterTag Tag
        {
            get { return HtmlTextWriterTag.Span; }
        }

        public override void Render(HtmlTextWriter writer)
        {
            this.RenderTag(writer, this.Tag);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            string text = GetText(this.Text ?? this.GetValueNode());
            if (text != null) writer.WriteEncodedText(text);
            base.RenderContent(writer);
        }
    }

    public class MVCViewLabel : MVCViewSpan
    {
        public MVCViewLabel() { }

        public MVCViewLabel(string Id) : base(Id) { }

        public MVCViewLabel(string resourceCode, MVCControllerBase controller, string id, MVCViewElement parentElement, object helpText, object title, object text)
            : base(resourceCode)
        {
            this.Controller = controller;
            this.Id = id;
            this.ParentElement = parentElement;
            this.HelpText = helpText;
            this.Title = title;
            this.Text = text;
        }

        protected override HtmlTextWriterTag Tag
        {
            get { return HtmlTextWriterTag.Label; }
        }
    }

    /// <summary>A button; its OnClick triggers run in the page.</summary>
    public class MVCViewButton : MVCViewSpan
    {
        public MVCViewButton() { }

        public MVCViewButton(string Id) : base(Id) { }

        protected override HtmlTextWriterTag Tag
        {
            get { return HtmlTextWriterTag.Button; }
        }

        /// <summary>A button's text is markup, written as it is (the sort buttons' "&amp;nbsp;").</summary>
        protected override void RenderContent(HtmlTextWriter writer)
        {
            writer.Write(GetText(this.Text ?? this.GetValueNode()));
            this.RenderChildren(writer);
        }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "button");
            if (!this.IsEnabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
        }
    }

    public class MVCViewLink : MVCViewSpan
    {
        public MVCViewLink() { }

        public MVCViewLink(string Id) : base(Id) { }

        public MVCViewLink(string areaName, string controllerName, string Id) : base(Id)
        {
            this.Href = Triggers.MVCViewActionBaseTrigger.GetActionUrl(areaName, controllerName, "Index");
        }

        /// <summary>The URL (a string or a value wrapper); without one the link runs its triggers only.</summary>
        public object Href { get; set; }
        /// <summary>A bool or a boolean wrapper.</summary>
        public object OpenInNewWindow { get; set; }

        protected override HtmlTextWriterTag Tag
        {
            get { return HtmlTextWriterTag.A; }
        }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            // A link that only redirects goes to its action's URL as a plain link.
            Triggers.MVCViewElementRedirectToActionTrigger redirect = this.OnClick.OfType<Triggers.MVCViewElementRedirectToActionTrigger>().FirstOrDefault();
            string href = GetText(this.Href) ?? (redirect != null ? redirect.GetActionUrl() : null);
            writer.AddAttribute(HtmlTextWriterAttribute.Href, href ?? "#");
            if (href != null && IsTrue(this.OpenInNewWindow)) writer.AddAttribute(HtmlTextWriterAttribute.Target, "_blank");
        }
    }

    public class MVCViewSpanEllipsis : MVCViewSpan
    {
        public MVCViewSpanEllipsis() { }

        public MVCViewSpanEllipsis(string Id) : base(Id) { }

        /// <summary>The characters shown before the text is cut (all when not above zero).</summary>
        public int NumberOfCharactersToDisplay { get; set; }
        /// <summary>What stands for the cut text.</summary>
        public string EllipsisSymbol { get; set; }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            string text = GetText(this.Text ?? this.GetValueNode());
            if (text != null && this.NumberOfCharactersToDisplay > 0 && text.Length > this.NumberOfCharactersToDisplay)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Title, text);
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(text.Substring(0, this.NumberOfCharactersToDisplay) + (this.EllipsisSymbol ?? string.Empty));
                writer.RenderEndTag();
                return;
            }
            base.RenderContent(writer);
        }

        protected override void AddElementAttributes(HtmlTextWriter writer)
        {
            writer.AddStyleAttribute("text-overflow", "ellipsis");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "hidden");
            writer.AddStyleAttribute(HtmlTextWriterStyle.WhiteSpace, "nowrap");
        }
    }

    public class MVCViewImage : MVCViewElement
    {
        /// <summary>The image URL (a string or a value wrapper).</summary>
        public object Source { get; set; }

        public override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Src, GetText(this.Source) ?? "");
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, "");
            this.AddCommonAttributes(writer);
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
        }
    }
}
