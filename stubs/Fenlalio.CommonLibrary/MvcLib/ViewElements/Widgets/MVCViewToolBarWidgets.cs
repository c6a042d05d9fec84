// Stand-in for the framework's bar and box widgets (Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.
// MVCViewToolBarWidget<T>, MVCViewLinkBoxWidget, MVCViewSearchWidget): a tool bar of folders (the selected one
// marked, a click opens one through the screen's Folder action) with left and right elements, a titled box of
// links (with a link per folder, opened as the tool bar's), and a search box with a simple search field and a
// collapsible advanced section.
using System;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    /// <summary>A folder of a tool bar or link box: its name, code and arguments.</summary>
    public class MVCViewWidgetFolder
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public object Arguments { get; set; }
        public bool Flag { get; set; }
        /// <summary>The shown text of a folder declared with a label (else its code stands for it).</summary>
        public string Label { get; set; }

        /// <summary>A folder the screen declares as a data contract.</summary>
        public static implicit operator MVCViewWidgetFolder(FolderDataContract folder)
        {
            return folder == null ? null : new MVCViewWidgetFolder { Name = folder.Name, Code = folder.FolderCode, Label = folder.Label };
        }

        /// <summary>A click opens the folder through the screen's Folder action (none without a controller).</summary>
        internal MVCViewElementTrigger[] OpenTriggers(MVCControllerBase controller)
        {
            if (controller == null) return null;
            MVCViewElementCallActionTrigger open = new MVCViewElementCallActionTrigger { AreaName = controller.AreaName, ControllerName = controller.ControllerName, ActionName = "Folder", UseAjax = true };
            open.Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "folderName", Value = this.Name }, new MVCViewArgument { Name = "folderCode", Value = this.Code });
            return new[] { open };
        }
    }

    public class MVCViewToolBarWidget<T> : MVCViewElement where T : struct
    {
        private readonly List<MVCViewWidgetFolder> _folders = new List<MVCViewWidgetFolder>();

        public MVCViewToolBarWidget(string Id) : base(Id)
        {
            this.Instructions = new List<MVCViewElement>();
        }

        public T? DefaultSelected { get; set; }
        /// <summary>Gives the item selected now.</summary>
        public Func<T?> Selected { get; set; }
        public string ReleaseName { get; set; }
        /// <summary>Gives the shown text of a folder from its name and label.</summary>
        public Func<string, string, object> TranslatedTextFunction { get; set; }
        public MVCViewElementCollection LeftElements { get; set; }
        public MVCViewElementCollection RightElements { get; set; }
        /// <summary>Elements written after the bar (scripts, literals).</summary>
        public List<MVCViewElement> Instructions { get; private set; }
        public string SelectedFolderName { get; set; }
        public string DefaultSelectedFolderName { get; set; }
        public object SelectedFolderArguments { get; set; }

        public IList<MVCViewWidgetFolder> Folders
        {
            get { return _folders; }
        }

        public void AddFolder(string name, string code, object arguments)
        {
            _folders.Add(new MVCViewWidgetFolder { Name = name, Code = code, Arguments = arguments });
        }

        public override void Render(HtmlTextWriter writer)
        {
            T? selected = this.Selected != null ? this.Selected() : null;
            writer.AddAttribute("data-selected", (selected ?? this.DefaultSelected).ToString());
            this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "toolbar" : this.CssClass;
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            RenderArea(writer, "toolbar-left", this.LeftElements);
            if (_folders.Count > 0)
            {
                string selectedFolder = this.SelectedFolderName ?? this.DefaultSelectedFolderName;
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "toolbar-folders");
                writer.RenderBeginTag(HtmlTextWriterTag.Ul);
                foreach (MVCViewWidgetFolder folder in _folders)
                {
                    if (folder.Name == selectedFolder) writer.AddAttribute(HtmlTextWriterAttribute.Class, "selected");
                    writer.AddAttribute("data-folder", folder.Name ?? string.Empty);
                    this.AddTriggers(writer, "data-onclick", folder.OpenTriggers(this.Controller));
                    writer.RenderBeginTag(HtmlTextWriterTag.Li);
                    string text = this.TranslatedTextFunction == null ? null : GetText(this.TranslatedTextFunction(folder.Name, folder.Label ?? folder.Code));
                    writer.WriteEncodedText(text ?? folder.Label ?? folder.Code ?? folder.Name ?? string.Empty);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            RenderArea(writer, "toolbar-right", this.RightElements);
            foreach (MVCViewElement instruction in this.Instructions)
            {
                if (instruction != null) instruction.Render(writer);
            }
        }

        internal static void RenderArea(HtmlTextWriter writer, string cssClass, IEnumerable<MVCViewElement> elements)
        {
            if (elements == null) return;
            writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            foreach (MVCViewElement element in elements)
            {
                if (element != null) element.Render(writer);
            }
            writer.RenderEndTag();
        }
    }

    public class MVCViewLinkBoxWidget : MVCViewElement
    {
        private readonly List<MVCViewWidgetFolder> _folders = new List<MVCViewWidgetFolder>();

        public MVCViewLinkBoxWidget(string Id) : base(Id)
        {
            this.Fields = new List<MVCViewElement>();
        }

        public string ReleaseName { get; set; }
        public Func<string, string, object> TranslatedTextFunction { get; set; }
        /// <summary>The links of the box, in order.</summary>
        public List<MVCViewElement> Fields { get; private set; }

        /// <summary>Adds a link to a folder (with the reminder option when asked).</summary>
        public void AddFolderLink(string name, string code, bool addReminder)
        {
            _folders.Add(new MVCViewWidgetFolder { Name = name, Code = code, Flag = addReminder });
        }

        public override void Render(HtmlTextWriter writer)
        {
            this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "linkbox" : this.CssClass;
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void AddCommonAttributes(HtmlTextWriter writer)
        {
            // The title is the box's heading, not a tooltip.
            object title = this.Title;
            this.Title = null;
            base.AddCommonAttributes(writer);
            this.Title = title;
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "linkbox-title");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            writer.WriteEncodedText(GetText(this.Title) ?? string.Empty);
            writer.RenderEndTag();
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (MVCViewElement field in this.Fields)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (field != null) field.Render(writer);
                writer.RenderEndTag();
            }
            foreach (MVCViewWidgetFolder folder in _folders)
            {
                writer.AddAttribute("data-folder", folder.Name ?? string.Empty);
                if (folder.Flag) writer.AddAttribute("data-reminder", "true");
                this.AddTriggers(writer, "data-onclick", folder.OpenTriggers(this.Controller));
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                string text = this.TranslatedTextFunction == null ? null : GetText(this.TranslatedTextFunction(folder.Name, folder.Code));
                writer.WriteEncodedText(text ?? folder.Code ?? folder.Name ?? string.Empty);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            base.RenderContent(writer);
        }
    }

    public class MVCViewSearchWidget : MVCViewElement
    {
        public MVCViewSearchWidget(string Id) : base(Id)
        {
            this.TopSectionFields = new List<MVCViewElement>();
            this.BottomSectionFields = new List<MVCViewElement>();
        }

        public bool ShowAdvancedSearch { get; set; }
        public string TitleSentenceCode { get; set; }
        public string TopSectionSentenceCode { get; set; }
        public string BottomSectionTitleSentenceCode { get; set; }
        public object TopSectionTitle { get; set; }
        public object BottomSectionTitle { get; set; }
        public MVCViewElement SimpleSearchField { get; set; }
        public MVCViewElement SimpleSearchButton { get; set; }
        public MVCViewElement AdvancedSearchToggleLink { get; set; }
        public MVCViewElement CollapseFieldsLink { get; set; }
        public MVCViewElement AdvancedSearchButton { get; set; }
        public List<MVCViewElement> TopSectionFields { get; private set; }
        public List<MVCViewElement> BottomSectionFields { get; private set; }

        public override void Render(HtmlTextWriter writer)
        {
            this.CssClass = string.IsNullOrEmpty(this.CssClass) ? "searchwidget" : this.CssClass;
            this.RenderTag(writer, HtmlTextWriterTag.Div);
        }

        protected override void RenderContent(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, "trQuickSearchParams");
            if (this.ShowAdvancedSearch) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            RenderElements(writer, this.SimpleSearchField, this.SimpleSearchButton, this.AdvancedSearchToggleLink);
            writer.RenderEndTag();

            writer.AddAttribute(HtmlTextWriterAttribute.Id, "trAdvancedSearchParams");
            if (!this.ShowAdvancedSearch) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            RenderSection(writer, this.TopSectionTitle, this.TopSectionFields);
            RenderSection(writer, this.BottomSectionTitle, this.BottomSectionFields);
            RenderElements(writer, this.AdvancedSearchButton, this.CollapseFieldsLink);
            writer.RenderEndTag();
        }

        private static void RenderSection(HtmlTextWriter writer, object title, List<MVCViewElement> fields)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Fieldset);
            writer.RenderBeginTag(HtmlTextWriterTag.Legend);
            writer.WriteEncodedText(GetText(title) ?? string.Empty);
            writer.RenderEndTag();
            RenderElements(writer, fields.ToArray());
            writer.RenderEndTag();
        }

        private static void RenderElements(HtmlTextWriter writer, params MVCViewElement[] elements)
        {
            foreach (MVCViewElement element in elements)
            {
                if (element == null) continue;
                if (element.AssociatedLabel != null) element.AssociatedLabel.Render(writer);
                element.Render(writer);
            }
        }
    }
}
